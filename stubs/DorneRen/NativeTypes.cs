// Stand-in for the native half of the DorneRen image (the C++ library, PJSIP, Win32/CRT and the
// engine's own native classes), which is not here. The managed code only ever handles these types
// through pointers and byte offsets, so each is an empty struct; the few that the code names a
// member of (an enum value, a nested type) carry just that member.

// PJSIP (the two enums carry PJSIP's values)
internal struct pj_caching_pool { } internal struct pj_ice_strans_op { } internal struct pj_mutex_t { }
internal struct pj_pool_factory_policy { } internal struct pj_pool_t { } internal struct pj_str_t { }
internal struct pj_thread_t { } internal struct pj_time_val { } internal struct pj_timer_entry { }
internal struct pjmedia_aud_dev_factory { } internal struct pjmedia_aud_dev_info { }
internal struct pjmedia_aud_stream { } internal struct pjmedia_codec_info { }
internal struct pjmedia_codec_mgr { } internal struct pjmedia_codec_param { }
/// <summary>
/// pjmedia_endpt_flag is an empty struct in this stub, while PJSIP declares it as an enum with
/// named values.
/// </summary>
internal struct pjmedia_endpt { } internal struct pjmedia_endpt_flag { } internal struct pjmedia_format { }
internal struct pjmedia_frame_ext { } internal struct pjmedia_frame_ext_subframe { }
internal struct pjmedia_port { } internal struct pjmedia_sdp_attr { } internal struct pjmedia_sdp_media { }
internal struct pjmedia_sdp_rtpmap { } internal struct pjmedia_snd_port { }
internal struct pjmedia_stream { } internal struct pjmedia_tone_desc { }
internal struct pjmedia_tone_digit { } internal struct pjmedia_transport { }
/// <summary>
/// pjsip_event_id_e, pjsip_inv_state, pjsip_status_code, pjsip_evsub_state, pjsip_transport_state,
/// pjsip_transport_type_e and pjsip_tsx_state_e are empty structs here; PJSIP declares each of them
/// as an enum.
/// </summary>
internal struct pjsip_endpoint { } internal struct pjsip_event { } internal struct pjsip_event_id_e { }
internal struct pjsip_evsub { } internal struct pjsip_evsub_state { }
internal struct pjsip_generic_string_hdr { } internal struct pjsip_host_port { }
internal struct pjsip_inv_state { } internal struct pjsip_regc { } internal struct pjsip_regc_info { }
internal struct pjsip_rx_data { } internal struct pjsip_status_code { } internal struct pjsip_transport { }
internal struct pjsip_transport_state { } internal struct pjsip_transport_state_info { }
internal struct pjsip_transport_type_e { } internal struct pjsip_tsx_state_e { }
internal struct pjsip_tx_data { } internal struct pjsip_uri { } internal struct pjsua_acc_config { }
internal struct pjsua_call_info { } internal struct pjsua_call_setting { }
internal struct pjsua_codec_info { } internal struct pjsua_config { }
internal struct pjsua_logging_config { } internal struct pjsua_med_tp_state_info { }
internal struct pjsua_media_config { } internal struct pjsua_msg_data { } internal struct pjsua_srv_pres { }
internal struct pjsua_transport_config { } internal struct pjsua_transport_info { }
/// <summary>
/// Only ACCEPT is declared here, whereas PJSIP's pjsip_redirect_op also has REJECT (0) and further
/// members. Casting any other number gives an unnamed value.
/// </summary>
internal enum pjsip_redirect_op { PJSIP_REDIRECT_ACCEPT = 1 }
/// <summary>
/// Only the output-volume bit is declared, whereas PJSIP's enum also holds the other capability
/// bits.
/// </summary>
internal enum pjmedia_aud_dev_cap { PJMEDIA_AUD_DEV_CAP_OUTPUT_VOLUME_SETTING = 16 }

// Win32 / C runtime (_GUID, IUnknown and _EXCEPTION_POINTERS would otherwise bind to System.Data's own)
internal struct HWAVEIN__ { } internal struct HWAVEOUT__ { } internal struct IUnknown { }
/// <summary>
/// _GUID is empty here, so sizeof gives 1, whereas the Win32 GUID holds 16 bytes in Data1 to Data4.
/// </summary>
internal struct _EXCEPTION_POINTERS { } internal struct _GUID { } internal struct _RTL_CRITICAL_SECTION { }
internal struct _SECURITY_ATTRIBUTES { } internal struct _iobuf { } internal struct _ldiv_t { }
internal struct _s__ThrowInfo { } internal struct tWAVEFORMATEX { } internal struct tagPROPVARIANT { }
internal struct tagWAVEINCAPSW { } internal struct tagWAVEOUTCAPSW { } internal struct wavehdr_tag { }

// the engine's native classes
internal struct CallInfo { } internal struct FactoryStatistics { } internal struct GlobalSettings { }
internal struct IAttachedData { } internal struct IBizCallFactory { } internal struct ICallListener { }
internal struct ICallRecorder { } internal struct IEngineCommand { } internal struct ILine { }
internal struct ILineListener { } internal struct ISoundCapture { } internal struct ISoundPlayer { }
internal struct PjsipLine { } internal struct SndData { }
internal struct ICall { internal enum CallState { } }
internal struct LineCfg { internal struct RecognizeInbandMode { } }
internal struct PjsipCall { internal struct CallData { } }

namespace std
{
    internal struct _Bool_struct { } internal struct _Container_base0 { } internal struct _Exception_ptr { }
    internal struct _Iterator_base0 { } internal struct _Iterator_base12 { } internal struct _Lockit { }
    internal struct _Nonscalar_ptr_iterator_tag { } internal struct bidirectional_iterator_tag { }
    internal struct exception { } internal struct runtime_error { } internal struct system_error { }
    internal struct ap { } internal struct bm { } internal struct @string { } internal struct wstring { }
    internal struct cg { } internal struct cm { } internal struct cu { } internal struct cw { }
    internal struct di { } internal struct dj { } internal struct dl { } internal struct dn { }
    internal struct ds { } internal struct dv { } internal struct dw { } internal struct gv { }
    internal struct gw { } internal struct gx { } internal struct hb { } internal struct hd { }
    internal struct he { } internal struct hg { } internal struct hh { } internal struct hi { }
    internal struct hl { } internal struct ho { } internal struct hp { } internal struct hq { }
    internal struct ht { } internal struct hu { } internal struct hx { } internal struct hz { }
    internal struct ib { } internal struct ic { } internal struct ie { } internal struct ih { }
    internal struct ii { } internal struct ik { } internal struct il { } internal struct im { }
    internal struct io { } internal struct iq { } internal struct ir { } internal struct it { }
    internal struct iu { } internal struct jy { } internal struct jz { } internal struct kc { }
    internal struct kd { } internal struct ke { } internal struct kf { } internal struct kg { }
    internal struct kh { } internal struct ki { } internal struct kl { } internal struct ko { }
    internal struct kp { } internal struct lx { } internal struct ly { } internal struct lz { }
    internal struct mb { } internal struct mc { } internal struct md { } internal struct me { }
    internal struct mf { } internal struct mk { } internal struct ml { } internal struct mn { }
    internal struct mp { } internal struct mq { } internal struct ms { } internal struct mt { }
    internal struct mv { } internal struct mw { } internal struct ns { } internal struct nt { }
    internal struct od { } internal struct oe { } internal struct of { } internal struct og { }
    internal struct oh { } internal struct pm { } internal struct ps { } internal struct py { }
    internal struct qa { } internal struct qe { } internal struct qq { } internal struct qs { }
    internal struct qv { } internal struct qy { } internal struct qz { } internal struct rc { }
    internal struct rd { } internal struct re { } internal struct rh { } internal struct rm { }
    internal struct rn { } internal struct rp { } internal struct rq { } internal struct rr { }
    internal struct rs { } internal struct rw { } internal struct tu { }
    internal struct hy { internal struct _Node { } }
    internal struct ia { internal struct _Node { } }
    internal struct ig { internal struct _Node { } }
    internal struct ij { internal struct _Node { } }
    internal struct ka { internal struct _Node { } }
    internal struct kb { internal struct _Node { } }
    internal struct mm { internal struct _Node { } }
    internal struct rl { internal struct _Node { } }
    internal struct ro { internal struct _Node { } }
    internal struct dr { internal struct _Bxty { } }
    internal struct locale { internal struct facet { } }
    internal struct ios_base { internal struct failure { } }
    namespace tr1 { internal struct ma { } }
}

namespace MTObjects
{
    internal struct CriticalSection { } internal struct IMediaHandler { }
    internal struct MTReferencedTypeBase { } internal struct SharedCriticalSectionImpl { }
    internal struct ca { } internal struct cc { } internal struct cd { } internal struct ce { }
    internal struct cf { } internal struct de { } internal struct dg { } internal struct dh { }
    internal struct dk { } internal struct jv { } internal struct kq { } internal struct kr { }
    internal struct nx { }
}

namespace b
{
    internal struct Progress { internal struct State { } }
}

namespace DorneRen
{
    internal struct AudioDeviceInfo { } internal struct BridgeStatus { } internal struct IEngineLogger { }
    internal struct IGlobals { } internal struct LoggerDotNet { } internal struct OBLEREXLogMessage { }
    internal struct PresenceInfo { } internal struct OBLEREXCallListenerAdaptor { }
    internal struct OBLEREXLineListenerAdaptor { } internal struct tt { } internal struct un { }
    internal struct vr { } internal struct vs { }
}

