#!/usr/bin/env bash
# Builds everything, then runs the tests under Xvfb inside a network namespace of their own
# (lo up, plus a veth pair with two addresses), so every socket a test opens stays on this machine.
set -euo pipefail
cd "$(dirname "$0")/.."
export DOTNET_CLI_TELEMETRY_OPTOUT=1 DOTNET_NOLOGO=1
dotnet build Softphone.sln
ns=softphone-test-$$
ip netns add "$ns"
trap 'ip netns del "$ns"' EXIT
ip -n "$ns" link set lo up
ip -n "$ns" link add veth0 type veth peer name veth1
ip -n "$ns" addr add 10.211.0.1/24 dev veth0
ip -n "$ns" addr add 10.211.0.2/24 dev veth1
ip -n "$ns" link set veth0 up
ip -n "$ns" link set veth1 up
ip netns exec "$ns" xvfb-run -a dotnet test tests/Softphone.Tests.csproj --no-build "$@"
