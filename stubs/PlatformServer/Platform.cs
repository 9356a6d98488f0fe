// Part of the platform stand-in: the state it keeps (enterprises, accounts, sessions, synced rows,
// bulletins, SMS templates, migrations), seeded from seed.json. Every reply is computed from it.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Web.Script.Serialization;

namespace PlatformServer
{
    public class Platform
    {
        private readonly object m_Lock = new object();
        private readonly Dictionary<string, object>[] m_Enterprises;
        private readonly Dictionary<string, object>[] m_Accounts;
        private readonly List<Dictionary<string, object>> m_Bulletins;
        private readonly List<Dictionary<string, object>> m_SysSmsTemplates;
        private readonly Dictionary<string, Dictionary<string, object>> m_Sessions = new Dictionary<string, Dictionary<string, object>>();
        private readonly Dictionary<string, double> m_MigrationProgress = new Dictionary<string, double>();
        // entId → table → row id → row (column → text); row "Version" is the server's version.
        private readonly Dictionary<string, Dictionary<string, Dictionary<string, Dictionary<string, object>>>> m_Tables =
            new Dictionary<string, Dictionary<string, Dictionary<string, Dictionary<string, object>>>>();
        // Versions go on from the clock, so a client that synced with an earlier run still gets new rows.
        private int m_Version = (int)((DateTime.UtcNow - new DateTime(2020, 1, 1)).TotalSeconds);
        private readonly List<Dictionary<string, object>> m_Sms = new List<Dictionary<string, object>>();
        // Call_ID → outcome of a finished incoming call, applied to every upload of its T_BoundLog row.
        private readonly Dictionary<string, Dictionary<string, object>> m_CallOutcomes = new Dictionary<string, Dictionary<string, object>>();

        public Platform(string seedPath)
        {
            Dictionary<string, object> seed = (Dictionary<string, object>)new JavaScriptSerializer().DeserializeObject(File.ReadAllText(seedPath));
            m_Enterprises = ((object[])seed["enterprises"]).Cast<Dictionary<string, object>>().ToArray();
            m_Accounts = ((object[])seed["accounts"]).Cast<Dictionary<string, object>>().ToArray();
            m_Bulletins = ((object[])seed["bulletins"]).Cast<Dictionary<string, object>>().ToList();
            m_SysSmsTemplates = ((object[])seed["sysSmsTemplates"]).Cast<Dictionary<string, object>>().ToList();
            foreach (KeyValuePair<string, object> table in (Dictionary<string, object>)seed["syncRows"])
                foreach (Dictionary<string, object> row in (object[])table.Value)
                    StoreRow((string)m_Enterprises[0]["entId"], table.Key, row);
        }

        public object Lock
        {
            get { return m_Lock; }
        }

        public Dictionary<string, object> FindAccount(string phone)
        {
            return m_Accounts.FirstOrDefault(a => (string)a["phone"] == phone);
        }

        public Dictionary<string, object> FindAccountByAccessKey(string key)
        {
            return m_Accounts.FirstOrDefault(a => a.ContainsKey("accessKey") && (string)a["accessKey"] == key);
        }

        public Dictionary<string, object> FindAccountByToken(string token)
        {
            return m_Accounts.FirstOrDefault(a => a.ContainsKey("udbToken") && (string)a["udbToken"] == token);
        }

        public Dictionary<string, object> Enterprise(string entId)
        {
            return m_Enterprises.FirstOrDefault(e => (string)e["entId"] == entId);
        }

        public Dictionary<string, object> EnterpriseByAgentTel(string agentTel)
        {
            return m_Enterprises.FirstOrDefault(e => (string)e["agentTel"] == agentTel);
        }

        public IEnumerable<Dictionary<string, object>> EnterprisesOfAdmin(string adminNo)
        {
            return m_Enterprises.Where(e => (string)e["adminNo"] == adminNo);
        }

        public static bool Flag(Dictionary<string, object> item, string key)
        {
            return item.ContainsKey(key) && item[key] is bool && (bool)item[key];
        }

        public string OpenSession(Dictionary<string, object> account)
        {
            string id = Guid.NewGuid().ToString("N").ToUpper();
            m_Sessions[id] = account;
            return id;
        }

        public Dictionary<string, object> Session(string id)
        {
            Dictionary<string, object> account;
            return id != null && m_Sessions.TryGetValue(id, out account) ? account : null;
        }

        public IEnumerable<Dictionary<string, object>> Bulletins
        {
            get { return m_Bulletins; }
        }

        public IEnumerable<Dictionary<string, object>> SysSmsTemplates
        {
            get { return m_SysSmsTemplates; }
        }

        /// <summary>
        /// Each query of a migration moves it on by a quarter; at 1 the enterprise is migrated.
        /// </summary>
        public double AdvanceMigration(string entId)
        {
            double progress;
            m_MigrationProgress.TryGetValue(entId, out progress);
            progress = Math.Min(1.0, progress + 0.25);
            m_MigrationProgress[entId] = progress;
            Dictionary<string, object> ent = Enterprise(entId);
            if (progress >= 1.0 && ent != null)
                ent["migrating"] = false;
            return progress;
        }

        private Dictionary<string, Dictionary<string, object>> Table(string entId, string table)
        {
            Dictionary<string, Dictionary<string, Dictionary<string, object>>> tables;
            if (!m_Tables.TryGetValue(entId, out tables))
                m_Tables[entId] = tables = new Dictionary<string, Dictionary<string, Dictionary<string, object>>>(StringComparer.OrdinalIgnoreCase);
            Dictionary<string, Dictionary<string, object>> rows;
            if (!tables.TryGetValue(table, out rows))
                tables[table] = rows = new Dictionary<string, Dictionary<string, object>>();
            return rows;
        }

        /// <summary>
        /// Stores a committed row under a new version and returns that version.
        /// </summary>
        public int StoreRow(string entId, string table, Dictionary<string, object> row)
        {
            Dictionary<string, object> stored = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
            foreach (KeyValuePair<string, object> cell in row)
                stored[cell.Key] = cell.Value;
            int version = ++m_Version;
            stored["Version"] = version.ToString();
            string id = stored.ContainsKey("ID") ? Convert.ToString(stored["ID"]) : Guid.NewGuid().ToString("N");
            Table(entId, table)[id] = stored;
            Dictionary<string, object> outcome;
            if (table.Equals("T_BoundLog", StringComparison.OrdinalIgnoreCase) && stored.ContainsKey("Call_ID")
                && m_CallOutcomes.TryGetValue(Convert.ToString(stored["Call_ID"]), out outcome))
            {
                // The uploader keeps the version returned here; the outcome gets a later one, so it is downloaded.
                // A later upload of the same call (the client's stale copy) keeps the outcome too.
                Apply(stored, outcome);
            }
            return version;
        }

        private void Apply(Dictionary<string, object> row, Dictionary<string, object> outcome)
        {
            foreach (KeyValuePair<string, object> cell in outcome)
                row[cell.Key] = cell.Value;
            row["Version"] = (++m_Version).ToString();
        }

        /// <summary>
        /// Writes a finished call into the call log: onto the row the client uploaded for it, or, for
        /// an outbound call, as a new row. An incoming call's outcome is kept for the row's later uploads.
        /// </summary>
        public void RecordCall(string entId, Dictionary<string, object> record, bool outbound)
        {
            string callId = (string)record["Call_ID"];
            Dictionary<string, object> row = Table(entId, "T_BoundLog").Values.FirstOrDefault(r => r.ContainsKey("Call_ID") && Convert.ToString(r["Call_ID"]) == callId);
            if (!outbound)
                m_CallOutcomes[callId] = record;
            if (row != null)
                Apply(row, record);
            else if (outbound)
                StoreRow(entId, "T_BoundLog", new Dictionary<string, object>(record) { { "ID", Guid.NewGuid().ToString("N").ToUpper() } });
        }

        /// <summary>
        /// Records one SMS handed to the gateway and returns its uuid.
        /// </summary>
        public string AddSms(string entId, string receiver, string content, string sender, DateTime? scheduled)
        {
            string uuid = Guid.NewGuid().ToString("N");
            m_Sms.Add(new Dictionary<string, object>
            {
                { "uuid", uuid }, { "entId", entId }, { "receiver", receiver }, { "content", content }, { "sender", sender },
                { "scheduled", scheduled }, { "canceled", false }, { "time", DateTime.Now }
            });
            return uuid;
        }

        public Dictionary<string, object> Sms(string uuid)
        {
            return m_Sms.FirstOrDefault(m => (string)m["uuid"] == uuid);
        }

        public IEnumerable<Dictionary<string, object>> SmsOf(string entId)
        {
            return m_Sms.Where(m => (string)m["entId"] == entId);
        }

        public int CurrentVersion
        {
            get { return m_Version; }
        }

        public List<Dictionary<string, object>> RowsAfter(string entId, string table, int version)
        {
            return Table(entId, table).Values.Where(r => int.Parse((string)r["Version"]) > version)
                .OrderBy(r => int.Parse((string)r["Version"])).ToList();
        }
    }
}
