// Stand-in for a desk phone's HTTP command interface (what MyPhoneCTI drives): listens on 127.0.0.1,
// prints each command URL and the Authorization header it receives, and answers 200.
using System;
using System.Net;

namespace DeskPhone
{
    class Program
    {
        // usage: DeskPhone.exe [port, 80]
        static void Main(string[] args)
        {
            var http = new HttpListener();
            http.Prefixes.Add("http://127.0.0.1:" + (args.Length > 0 ? args[0] : "80") + "/");
            http.Start();
            Console.WriteLine("desk phone listening on " + string.Join(" ", http.Prefixes));
            while (true)
            {
                var ctx = http.GetContext();
                Console.WriteLine(ctx.Request.HttpMethod + " " + ctx.Request.RawUrl + "  Authorization: " + ctx.Request.Headers["Authorization"]);
                ctx.Response.StatusCode = 200;
                ctx.Response.Close();
            }
        }
    }
}
