// Stand-in for the logistics web service, which cannot be had here. It serves only the two
// operations that Webservice_Tools calls, over SOAP 1.1, with its data in an in-memory SQLite
// database.
using System;
using System.ServiceModel;
using System.Text.RegularExpressions;
using System.Xml.Linq;
using Mono.Data.Sqlite;

namespace LogisticsService
{
    [ServiceContract]
    public interface IServiceWcf
    {
        [OperationContract]
        string WsLogin(string PcCtrl);

        [OperationContract]
        string WsRequest(string pcFunc, string pcPath, string pcKey, string pcLang, string pcXmlHeader, string pcXmlFile, string pcXmlFooter);
    }

    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single, ConcurrencyMode = ConcurrencyMode.Single)]
    public class ServiceWcf : IServiceWcf
    {
        public const string User = "admin";
        public const string Password = "admin123";
        public const string Key = "WS-7F3A9C21";
        public const string Version = "1.0.0.0";

        private SqliteConnection _db;

        public ServiceWcf()
        {
            _db = new SqliteConnection("Data Source=:memory:");
            _db.Open();

            Execute("CREATE TABLE users (userid TEXT, pswd TEXT)");
            Execute("CREATE TABLE incodes (tableid INTEGER, vala1 TEXT, vala2 TEXT)");
            Execute("CREATE TABLE ART (ARTID TEXT, NAME1 TEXT)");
            Execute("INSERT INTO users VALUES (@p0, @p1)", User, Password);
            Execute("INSERT INTO users VALUES (@p0, @p1)", "guest", "guest");
            Execute("INSERT INTO incodes VALUES (@p0, @p1, @p2)", 1, "WEBSERVICEKEY", Key);
            Execute("INSERT INTO ART VALUES (@p0, @p1)", "DELL1700", "Dell 1700");
            Execute("INSERT INTO ART VALUES (@p0, @p1)", "HPLASERCOLOR3000", "HP Color LaserJet 3000");
            Execute("INSERT INTO ART VALUES (@p0, @p1)", "TEST", "Test article");
        }

        /// <summary>
        /// Starts the service on localhost at /ServiceWcf.svc.
        /// </summary>
        public static ServiceHost Start(int pnPort)
        {
            ServiceHost host = new ServiceHost(new ServiceWcf(), new Uri("http://localhost:" + pnPort + "/ServiceWcf.svc"));
            host.AddServiceEndpoint(typeof(IServiceWcf), new BasicHttpBinding(), "");
            host.Open();
            return host;
        }

        public string WsLogin(string PcCtrl)
        {
            XElement login = XElement.Parse(PcCtrl);
            SqliteCommand command = Command("SELECT COUNT(*) FROM users WHERE userid = @p0 AND pswd = @p1", (string)login.Element("login").Element("userid"), (string)login.Element("login").Element("pswd"));

            if (Convert.ToInt32(command.ExecuteScalar()) == 0)
            {
                return Error("ERROR 1", "Invalid user or password");
            }

            return new XElement("VFPData", new XElement("login", new XElement("errornr", "ERROR 0"), new XElement("dbkey", StoredKey()), new XElement("assemblyversion", Version))).ToString();
        }

        public string WsRequest(string pcFunc, string pcPath, string pcKey, string pcLang, string pcXmlHeader, string pcXmlFile, string pcXmlFooter)
        {
            if (pcKey != StoredKey())
            {
                return Error("ERROR 2", "Invalid key");
            }

            if (pcFunc != "WsGetStringQuery")
            {
                return Error("ERROR 3", "Function " + pcFunc + " is not available");
            }

            try
            {
                string query = (string)XElement.Parse(pcXmlFile).Element("query");
                // T-SQL's TOP n is run as SQLite's LIMIT n.
                Match top = Regex.Match(query, @"^\s*SELECT\s+TOP\s+(\d+)\s+", RegexOptions.IgnoreCase);

                if (top.Success)
                {
                    query = "SELECT " + query.Substring(top.Length) + " LIMIT " + top.Groups[1].Value;
                }

                XElement result = new XElement("VFPData");

                using (SqliteDataReader reader = Command(query).ExecuteReader())
                {
                    while (reader.Read())
                    {
                        XElement row = new XElement("row");

                        for (int i = 0; i < reader.FieldCount; i++)
                        {
                            row.Add(new XElement(reader.GetName(i), reader.GetValue(i)));
                        }

                        result.Add(row);
                    }
                }

                return result.ToString();
            }
            catch (Exception e)
            {
                return Error("ERROR 4", e.Message);
            }
        }

        private string StoredKey()
        {
            return (string)Command("SELECT vala2 FROM incodes WHERE tableid = @p0 AND vala1 = @p1", 1, "WEBSERVICEKEY").ExecuteScalar();
        }

        private static string Error(string pstrNumber, string pstrMessage)
        {
            return new XElement("VFPData", new XElement("errornr", pstrNumber), new XElement("logmessage", pstrMessage)).ToString();
        }

        private SqliteCommand Command(string pstrSql, params object[] pValues)
        {
            SqliteCommand command = new SqliteCommand(pstrSql, _db);

            for (int i = 0; i < pValues.Length; i++)
            {
                command.Parameters.AddWithValue("@p" + i, pValues[i]);
            }

            return command;
        }

        private void Execute(string pstrSql, params object[] pValues)
        {
            Command(pstrSql, pValues).ExecuteNonQuery();
        }
    }
}
