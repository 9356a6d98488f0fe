// Part of the platform stand-in: the HTTP endpoints the client calls. Every request is a form POST;
// every reply body is form-URL-encoded UTF-8 (the client URL-decodes the whole body) and carries
// returnCode. Sign-in sets a JSESSIONID cookie that later calls are keyed on.
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading;
using System.Web;
using System.Web.Script.Serialization;

namespace PlatformServer
{
    public class HttpApi
    {
        private readonly Platform m_Platform;
        private readonly HttpListener m_Listener = new HttpListener();
        private readonly JavaScriptSerializer m_Json = new JavaScriptSerializer();
        private readonly int m_Port;
        private Thread m_Thread;

        public HttpApi(Platform platform, int port)
        {
            m_Platform = platform;
            m_Port = port;
            m_Listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
        }

        /// <summary>
        /// The push server whose address sign-in hands out and that /call/* drives.
        /// </summary>
        public PushServer Push { get; set; }

        public string BaseUrl
        {
            get { return "http://127.0.0.1:" + m_Port + "/"; }
        }

        public void Start()
        {
            m_Listener.Start();
            m_Thread = new Thread(Run) { IsBackground = true, Name = "PlatformHttp" };
            m_Thread.Start();
        }

        public void Stop()
        {
            m_Listener.Stop();
        }

        private void Run()
        {
            while (m_Listener.IsListening)
            {
                HttpListenerContext context;
                try
                {
                    context = m_Listener.GetContext();
                }
                catch (Exception)
                {
                    return;
                }
                ThreadPool.QueueUserWorkItem(_ =>
                {
                    try { Serve(context); }
                    catch (Exception e) { Console.WriteLine("{0} {1}", context.Request.Url.AbsolutePath, e.Message); }
                });
            }
        }

        private void Serve(HttpListenerContext context)
        {
            string path = "/" + string.Join("/", context.Request.Url.AbsolutePath.Split(new[] { '/' }, StringSplitOptions.RemoveEmptyEntries));
            string body;
            using (StreamReader reader = new StreamReader(context.Request.InputStream, Encoding.UTF8))
                body = reader.ReadToEnd();
            NameValueCollection form = body.StartsWith("<") ? new NameValueCollection() : HttpUtility.ParseQueryString(body, Encoding.UTF8);
            foreach (string key in context.Request.QueryString.AllKeys)
                if (key != null && form[key] == null)
                    form[key] = context.Request.QueryString[key];
            Cookie cookie = context.Request.Cookies["JSESSIONID"];
            Request request = new Request { Path = path, Form = form, Body = body, SessionId = cookie != null ? cookie.Value : null };
            string reply;
            if (path.StartsWith("/call/"))
                reply = PlaceCall(request);
            else
                lock (m_Platform.Lock)
                    reply = Handle(request);
            Console.WriteLine("{0} {1} {2} -> {3}", DateTime.Now.ToString("HH:mm:ss"), path, Shorten(body), Shorten(reply));
            if (request.NewSessionId != null)
                context.Response.AppendHeader("Set-Cookie", "JSESSIONID=" + request.NewSessionId + "; Path=/");
            bool soap = path == "/ws/SendSMSService";
            bool page = path == "/sms/SMSService";
            byte[] bytes = Encoding.UTF8.GetBytes(soap || page ? reply ?? string.Empty : HttpUtility.UrlEncode(reply ?? string.Empty, Encoding.UTF8));
            context.Response.StatusCode = reply == null ? (soap ? 500 : 404) : 200;
            context.Response.ContentType = soap ? "text/xml; charset=utf-8" : page ? "text/html; charset=utf-8" : "text/plain; charset=utf-8";
            context.Response.ContentLength64 = bytes.Length;
            context.Response.OutputStream.Write(bytes, 0, bytes.Length);
            context.Response.Close();
        }

        private static string Shorten(string text)
        {
            if (text == null)
                return "404";
            return text.Length > 160 ? text.Substring(0, 160) + "…" : text;
        }

        public class Request
        {
            public string Path;
            public NameValueCollection Form;
            public string SessionId;
            public string NewSessionId;
            public string Body;
        }

        private string Reply(string code, string message, params object[] keysAndValues)
        {
            Dictionary<string, object> reply = new Dictionary<string, object>();
            reply["returnCode"] = code;
            reply["returnMsg"] = message;
            for (int i = 0; i + 1 < keysAndValues.Length; i += 2)
                reply[(string)keysAndValues[i]] = keysAndValues[i + 1];
            return m_Json.Serialize(reply);
        }

        protected virtual string Handle(Request r)
        {
            switch (r.Path)
            {
                case "/sdm/authAndRouteSupportMigrate.action": return AuthAndRoute(r);
                case "/sdm/loginByToken.action": return LoginByToken(r);
                case "/privilege/clientLogin3.action":
                case "/privilege/UDBclientLogin.action": return ClientLogin(r);
                case "/realnameAuth/checkAuthStatus.action": return Reply("00", "已实名认证");
                case "/privilege/getSysConfigSupportLimit.action": return SysConfig(r);
                case "/business/getEntConfigSupportSignature.action": return Reply("00", "", "extraInfo", new Dictionary<string, object>());
                case "/business/queryEntInfo.action": return QueryEntInfo(r);
                case "/doHeartbeat.action": return m_Platform.Session(r.SessionId) != null ? "00" : "11";
                case "/SyncDataNew.do": return SyncData(r);
                case "/bulletin/getBulletinsAfterLogin.action": return Bulletins(r);
                case "/sysSmsTmpl/getSysSmsTmpls.action": return SysSmsTemplates(r);
                case "/business/getSwitchableEntList.action": return SwitchableEntList(r);
                case "/sdm/webMigrate.action": return WebMigrate(r);
                case "/sdm/queryMigrateSchedule.action": return QueryMigrateSchedule(r);
                case "/ws/SendSMSService": return SmsGateway.Handle(m_Platform, r);
                case "/getSmsStatus.do": return SmsGateway.Status(m_Platform, r);
                case "/sms/querySmsSentNum.action": return SmsSentNum(r);
                case "/web/companyInfo/query.action": return CompanyInfo(r, false);
                case "/web/companyInfo/update.action": return CompanyInfo(r, true);
                case "/third/getVsoftAccessKey.action": return AccessKey(r);
                case "/sms/SMSService": return HangupSmsPage(r);
                case "/web/ewap.action": return EWap(r);
                case "/hangupSms/getAll.action":
                case "/hangupSms/saveConfig.action":
                case "/hangupSms/deleteConfig.action":
                case "/hangupSms/queryOneKeySetHSConfig.action":
                case "/hangupSms/saveOneKeySetHSConfig.action": return HangupSms(r);
                default: return null;
            }
        }

        private Dictionary<string, object> AuthInfo(Dictionary<string, object> account)
        {
            Dictionary<string, object> ent = m_Platform.Enterprise((string)account["entId"]);
            return new Dictionary<string, object>
            {
                { "appType", "1" }, { "entId", ent["entId"] }, { "loginName", account["phone"] }, { "agentTel", ent["agentTel"] },
                { "tokenId", Guid.NewGuid().ToString("N") }, { "sessionIdOfSameUser", "" }, { "nodeUrlOfSameUser", "" },
                { "appNodeUrl", BaseUrl }, { "pushNodeUrl", Push == null ? "" : Push.NodeUrl }, { "newClientDownloadUrl", "" },
                { "isDefaultPwd", false }, { "provinceId", "" }, { "telList", new object[] { account["phone"] } }
            };
        }

        private string AuthAndRoute(Request r)
        {
            Dictionary<string, object> account = m_Platform.FindAccount(r.Form["lv"]);
            if (account == null || (string)account["password"] != r.Form["pw"])
                return Reply("10", "手机号码或密码错误");
            Dictionary<string, object> ent = m_Platform.Enterprise((string)account["entId"]);
            if (Platform.Flag(ent, "migrating"))
                return Reply("24", "企业数据需要迁移", "entId", ent["entId"]);
            string adminNo = r.Form["adminNo"];
            if (Platform.Flag(account, "needAdminNo"))
            {
                if (string.IsNullOrEmpty(adminNo))
                    return Reply("22", "请输入企业的管理员号码");
                if (adminNo != (string)ent["adminNo"])
                    return Reply("10", "管理员号码不正确");
            }
            r.NewSessionId = m_Platform.OpenSession(account);
            return Reply("00", "认证成功", "extraInfo", AuthInfo(account));
        }

        private string LoginByToken(Request r)
        {
            Dictionary<string, object> account = m_Platform.FindAccountByToken(r.Form["tokenId"]);
            if (account == null)
                return Reply("10", "令牌无效或已过期");
            r.NewSessionId = m_Platform.OpenSession(account);
            return Reply("00", "认证成功", "extraInfo", AuthInfo(account));
        }

        private Dictionary<string, object> SessionAccount(Request r)
        {
            Dictionary<string, object> account = m_Platform.Session(r.SessionId);
            if (account == null && r.Form["tokenId"] != null)
                account = m_Platform.FindAccountByToken(r.Form["tokenId"]);
            return account;
        }

        private string ClientLogin(Request r)
        {
            Dictionary<string, object> account = SessionAccount(r);
            if (account == null)
                return Reply("11", "会话已失效，请重新登录");
            Dictionary<string, object> ent = m_Platform.Enterprise((string)account["entId"]);
            // The enterprise's product from the seed; the e-promotion function points at this stand-in.
            Dictionary<string, object> prod = new Dictionary<string, object>((Dictionary<string, object>)ent["prod"]);
            prod["funcs"] = ((object[])prod["funcs"]).Concat(new object[]
            {
                new Dictionary<string, object> { { "ewap", new Dictionary<string, object> { { "type", "ewap" }, { "url", BaseUrl + "web/ewap.action" } } } }
            }).ToArray();
            return Reply("00", "登录成功", "extraInfo", new Dictionary<string, object>
            {
                { "entId", ent["entId"] }, { "entName", ent["entName"] }, { "entAlias", ent["entName"] }, { "entShortName", ent["entName"] },
                { "entType", 1 }, { "sdId", "1" }, { "adId", "1" }, { "areaCode", ent["areaCode"] }, { "telCode", ent["areaCode"] },
                { "weatherCode", "" }, { "agentTel", ent["agentTel"] }, { "agentTelCount", 1 }, { "bindingTels", account["phone"] },
                { "terminalType", 1 }, { "loginName", account["phone"] }, { "userId", account["userId"] }, { "userRole", account["userRole"] },
                { "entProd", prod }
            });
        }

        private string SysConfig(Request r)
        {
            Dictionary<string, object> ent = SessionEnterprise(r);
            if (ent == null)
                return Reply("11", "会话已失效，请重新登录");
            Dictionary<string, object> config = new Dictionary<string, object>((Dictionary<string, object>)ent["sysConfig"]);
            config["defaultSmsgw"] = SmsGateway.Config(BaseUrl);
            return Reply("00", "", "extraInfo", config);
        }

        private string QueryEntInfo(Request r)
        {
            Dictionary<string, object> account = SessionAccount(r);
            if (account == null)
                return Reply("11", "会话已失效，请重新登录");
            Dictionary<string, object> ent = m_Platform.Enterprise((string)account["entId"]);
            Dictionary<string, object> prod = (Dictionary<string, object>)ent["prod"];
            return Reply("00", "", "extraInfo", new Dictionary<string, object>
            {
                { "linkTel", account["phone"] },
                { "bindingTel", new object[] { new Dictionary<string, object> { { (string)ent["agentTel"], account["phone"] } } } },
                { "adminNo", ent["adminNo"] }, { "prod", new Dictionary<string, object> { { "prodId", prod["prodId"] }, { "funcs", string.Join(",", ((object[])prod["funcs"]).OfType<string>()) } } },
                { "merger", new Dictionary<string, object> { { "merged", false }, { "isMergedEnt", false } } },
                { "opened", true }, { "funcInfo", new Dictionary<string, object>() }, { "funcExt", new Dictionary<string, object>() }
            });
        }

        /// <summary>
        /// Pull (download=1): rows newer than version, paged. Commit: rows stored under new versions.
        /// Replies are "&lt;version&gt;{json}"; -1 means the session is gone.
        /// </summary>
        private string SyncData(Request r)
        {
            Dictionary<string, object> account = m_Platform.Session(r.SessionId);
            if (account == null)
                return "-1";
            string entId = (string)account["entId"];
            Dictionary<string, object> data = (Dictionary<string, object>)m_Json.DeserializeObject(r.Form["data"] ?? "{}");
            string table = data.Where(kv => kv.Value is object[]).Select(kv => kv.Key).FirstOrDefault();
            if (table == null)
                return "0{}";
            if (r.Form["download"] == "1")
            {
                int version;
                int.TryParse(r.Form["version"], out version);
                int start = data.ContainsKey("startIndex") ? Convert.ToInt32(data["startIndex"]) : 0;
                int size = data.ContainsKey("pageSize") ? Convert.ToInt32(data["pageSize"]) : 200;
                List<Dictionary<string, object>> rows = m_Platform.RowsAfter(entId, table, version);
                List<Dictionary<string, object>> page = rows.Skip(start).Take(size).ToList();
                // never negative: the client reads a negative version as a lost session
                int serverVersion = rows.Count == 0 ? Math.Max(version, 0) : rows.Max(x => int.Parse((string)x["Version"]));
                Dictionary<string, object> reply = new Dictionary<string, object> { { "dataSize", page.Count }, { table, page } };
                return serverVersion + m_Json.Serialize(reply);
            }
            int newVersion = m_Platform.CurrentVersion;
            foreach (Dictionary<string, object> row in ((object[])data[table]).Cast<Dictionary<string, object>>())
                newVersion = m_Platform.StoreRow(entId, table, row);
            return newVersion + "{}";
        }

        /// <summary>
        /// SMS handed to the gateway for the enterprise, counted for this hour (0), today (1),
        /// this week from Monday (2) and this month (3); scheduled ones count at their time.
        /// </summary>
        private string SmsSentNum(Request r)
        {
            DateTime now = DateTime.Now;
            DateTime[] starts =
            {
                now.Date.AddHours(now.Hour), now.Date, now.Date.AddDays(-(((int)now.DayOfWeek + 6) % 7)), new DateTime(now.Year, now.Month, 1)
            };
            List<Dictionary<string, object>> sms = m_Platform.SmsOf(r.Form["entId"] ?? "").Where(m => !(bool)m["canceled"]).ToList();
            List<Dictionary<string, object>> list = new List<Dictionary<string, object>>();
            for (int i = 0; i < starts.Length; i++)
            {
                DateTime start = starts[i];
                List<Dictionary<string, object>> inPeriod = sms.Where(m => (((DateTime?)m["scheduled"]) ?? (DateTime)m["time"]) >= start).ToList();
                list.Add(new Dictionary<string, object>
                {
                    { "searchType", i.ToString() }, { "allSentNum", inPeriod.Count }, { "schSentNum", inPeriod.Count(m => m["scheduled"] != null) }
                });
            }
            return Reply("00", "", "resultList", list);
        }

        private string Bulletins(Request r)
        {
            long since;
            long.TryParse(r.Form["timeStamp"], out since);
            List<Dictionary<string, object>> list = m_Platform.Bulletins.Where(b => Convert.ToInt64(b["timeStamp"]) > since).ToList();
            long timeStamp = m_Platform.Bulletins.Select(b => Convert.ToInt64(b["timeStamp"])).DefaultIfEmpty(since).Max();
            return Reply("00", "", "timeStamp", timeStamp.ToString(CultureInfo.InvariantCulture), "count", list.Count, "bulletins", list);
        }

        private string SysSmsTemplates(Request r)
        {
            long since;
            long.TryParse(r.Form["version"], out since);
            return Reply("0", "", "sysTmpls", m_Platform.SysSmsTemplates.Where(t => Convert.ToInt64(t["sequence"]) > since).ToList());
        }

        private string SwitchableEntList(Request r)
        {
            List<Dictionary<string, object>> list = m_Platform.EnterprisesOfAdmin(r.Form["adminNo"]).Select(e => new Dictionary<string, object>
            {
                { "entId", e["entId"] }, { "entName", e["entName"] },
                { "tels", new object[] { new Dictionary<string, object> { { "tel", e["adminNo"] } } } }
            }).ToList();
            return Reply("00", "", "entList", list);
        }

        private string WebMigrate(Request r)
        {
            string entId = r.Form["entId"];
            if (m_Platform.Enterprise(entId) == null)
                return Reply("10", "企业不存在");
            return Reply("00", "开始迁移", "queryUrl", BaseUrl + "sdm/queryMigrateSchedule.action?entId=" + entId);
        }

        private string QueryMigrateSchedule(Request r)
        {
            string entId = r.Form["entId"];
            if (m_Platform.Enterprise(entId) == null)
                return Reply("10", "企业不存在");
            return Reply("00", "", "result", m_Platform.AdvanceMigration(entId).ToString(CultureInfo.InvariantCulture));
        }

        private Dictionary<string, object> SessionEnterprise(Request r)
        {
            Dictionary<string, object> account = SessionAccount(r);
            return account == null ? null : m_Platform.Enterprise((string)account["entId"]);
        }

        /// <summary>
        /// The enterprise's shop info; an update replaces each field sent as info.name, info.short_name, ...
        /// </summary>
        private string CompanyInfo(Request r, bool update)
        {
            Dictionary<string, object> ent = SessionEnterprise(r);
            if (ent == null)
                return Reply("11", "会话已失效，请重新登录");
            if (!ent.ContainsKey("companyInfo"))
                ent["companyInfo"] = new Dictionary<string, object> { { "tenant_id", ent["entId"] }, { "name", ent["entName"] } };
            Dictionary<string, object> info = (Dictionary<string, object>)ent["companyInfo"];
            if (!update)
                return Reply("00", "", "result", info);
            foreach (string key in r.Form.AllKeys.Where(k => k != null && k.StartsWith("info.")))
                info[key.Substring(5)] = r.Form[key];
            return Reply("00", "修改成功");
        }

        /// <summary>
        /// Hang-up SMS rules of the enterprise: list, save one (new id when empty), delete, and the
        /// one-key setting that puts one content on every agent number.
        /// </summary>
        private string HangupSms(Request r)
        {
            Dictionary<string, object> ent = SessionEnterprise(r);
            if (ent == null)
                return Reply("11", "会话已失效，请重新登录");
            if (!ent.ContainsKey("hangupSms"))
                ent["hangupSms"] = new List<Dictionary<string, object>>();
            List<Dictionary<string, object>> rules = (List<Dictionary<string, object>>)ent["hangupSms"];
            string agentTel = (string)ent["agentTel"];
            Dictionary<string, object> oneKey = (Dictionary<string, object>)ent["oneKeySetHSConfigs"];
            switch (r.Path)
            {
                case "/hangupSms/getAll.action":
                    return Reply("0", "", "total", rules.Count, "hangupSmsConfigs", rules);
                case "/hangupSms/saveConfig.action":
                    Dictionary<string, object> rule = rules.FirstOrDefault(x => (string)x["id"] == r.Form["hangupSms.id"]);
                    if (rule == null)
                        rules.Add(rule = new Dictionary<string, object> { { "id", Guid.NewGuid().ToString("N") } });
                    foreach (string key in new[] { "agentTel", "begin", "end", "smsType", "smsPolicy", "content" })
                        rule[key] = r.Form["hangupSms." + key] ?? string.Empty;
                    return Reply("0", "保存成功", "hangupSmsConfig", rule);
                case "/hangupSms/deleteConfig.action":
                    return Reply(rules.RemoveAll(x => (string)x["id"] == r.Form["hangupSms.id"]) > 0 ? "0" : "1", "");
                case "/hangupSms/queryOneKeySetHSConfig.action":
                    // ewap: the e-promotion setting; otherwise what the enterprise saved (entInfo), or the initial one (init).
                    string type = r.Form["type"] == "ewap" ? "ewap" : oneKey.ContainsKey("entInfo") ? "entInfo" : "init";
                    return Reply("0", "", "oneKeySetHSConfigs", new Dictionary<string, object> { { type, oneKey[type] } });
                default:
                    if (rules.Count > 0 && r.Form["override"] != "1")
                        return Reply("1", "已有挂机短信规则", "total", rules.Count, "conflicted", rules.Count, "hangupSmsConfigs", rules);
                    rules.Clear();
                    Dictionary<string, object> saved = new Dictionary<string, object>((Dictionary<string, object>)oneKey["init"]);
                    saved["content"] = r.Form["hsContent"] ?? string.Empty;
                    oneKey[r.Form["type"] ?? "entInfo"] = saved;
                    rules.Add(new Dictionary<string, object> { { "id", Guid.NewGuid().ToString("N") }, { "agentTel", agentTel }, { "begin", saved["begin"] }, { "end", saved["end"] }, { "smsType", saved["smsType"] }, { "smsPolicy", saved["smsPolicy"] }, { "content", saved["content"] } });
                    return Reply("0", "保存成功", "total", rules.Count, "conflicted", 0, "hangupSmsConfigs", rules);
            }
        }

        /// <summary>
        /// Calls placed from outside the program: /call/ring?from=&amp;to= (to is an enterprise's
        /// agent number) gives the call id; /call/answer?callId= and /call/release?callId= follow it.
        /// </summary>
        private string PlaceCall(Request r)
        {
            if (Push == null)
                return null;
            switch (r.Path)
            {
                case "/call/ring": return Push.Ring(r.Form["from"], r.Form["to"]) ?? "no enterprise has number " + r.Form["to"];
                case "/call/answer": return Push.Answer(r.Form["callId"]) ? "answered" : "no such ringing call";
                case "/call/release": return Push.Release(r.Form["callId"]) ? "released" : "no such call";
                default: return null;
            }
        }

        /// <summary>
        /// The key the hang-up SMS page is opened with: one per account, handed to its session.
        /// </summary>
        private string AccessKey(Request r)
        {
            Dictionary<string, object> account = SessionAccount(r);
            if (account == null)
                return Reply("11", "会话已失效，请重新登录");
            if (!account.ContainsKey("accessKey"))
                account["accessKey"] = Guid.NewGuid().ToString("N");
            return Reply("00", "", "accessKey", account["accessKey"]);
        }

        /// <summary>
        /// The hang-up SMS page: the rules of the key's enterprise, or a refusal for a wrong key.
        /// </summary>
        private string HangupSmsPage(Request r)
        {
            Dictionary<string, object> account = m_Platform.FindAccountByAccessKey(r.Form["AccessKey"]);
            if (account == null)
                return "<html><body><p>AccessKey无效，拒绝访问。</p></body></html>";
            Dictionary<string, object> ent = m_Platform.Enterprise((string)account["entId"]);
            StringBuilder html = new StringBuilder("<html><head><meta charset=\"utf-8\"><title>挂机短信</title></head><body><h3>" + HttpUtility.HtmlEncode(ent["entName"]) + " 挂机短信规则</h3><table>");
            if (ent.ContainsKey("hangupSms"))
                foreach (Dictionary<string, object> rule in (List<Dictionary<string, object>>)ent["hangupSms"])
                    html.Append("<tr><td>" + HttpUtility.HtmlEncode(rule["agentTel"]) + "</td><td>" + rule["begin"] + "-" + rule["end"] + "</td><td>" + HttpUtility.HtmlEncode(rule["content"]) + "</td></tr>");
            return html.Append("</table></body></html>").ToString();
        }

        /// <summary>
        /// Publishes a promotion page from reqinfo (title, content, begin/end time) and returns its
        /// short address; the program only stores that address.
        /// </summary>
        private string EWap(Request r)
        {
            Dictionary<string, object> ent = SessionEnterprise(r);
            if (ent == null)
                return Reply("11", "会话已失效，请重新登录");
            Dictionary<string, object> promotion = new Dictionary<string, object>();
            foreach (System.Text.RegularExpressions.Match field in System.Text.RegularExpressions.Regex.Matches(r.Form["reqinfo"] ?? string.Empty, "\"(\\w+)\"\\s*:\\s*\"((?:[^\"\\\\]|\\\\.)*)\""))
                promotion[field.Groups[1].Value] = System.Text.RegularExpressions.Regex.Unescape(field.Groups[2].Value);
            object title;
            if (!promotion.TryGetValue("title", out title) || string.IsNullOrEmpty((string)title))
                return m_Json.Serialize(new Dictionary<string, object> { { "optstate", "0" }, { "optrst", "推广标题不能为空" } });
            return m_Json.Serialize(new Dictionary<string, object> { { "optstate", "1" }, { "shorturl", BaseUrl + "e/" + Guid.NewGuid().ToString("N").Substring(0, 8) } });
        }
    }
}
