// Stand-in for the DalreLor SOAP web service (namespace "DalreLor", document/literal, wrapped) and
// for the vendor's web site, written from the client's callers. It keeps its state in memory,
// starts from seed.xml, time-stamps every change and writes the mail the service would send to
// its log.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Threading;
using System.Web;
using System.Xml.Linq;

namespace StandIn
{
    /// <summary>
    /// Answers SOAP posts to any .asmx path: the first element of the Body names the web method and
    /// its child elements become string arguments. Invoke's result is wrapped in a Response/Result
    /// envelope. Other requests get the version file, the validation or password pages, or a 404.
    /// One background thread serves requests one at a time under a lock. Sync methods return what
    /// changed after LastSyncDate, and each DataSet carries a fresh stamp as the next sync date, so
    /// Stamp keeps every stamp strictly later than the last.
    /// </summary>
    public class StandInServer
    {
        static readonly string[] CardFields = { "FirstName", "MiddleName", "LastName", "Sex", "Designation", "Organization", "UserAddress", "UserAddress2", "UserAddress3", "City",
            "StateID", "CountryID", "Pin", "CityCode", "PhoneNo", "FaxNo", "MobileNo", "Lattitude", "Longitude", "OrganizationUrl", "OtherState", "LastUpdated" };
        static readonly Dictionary<string, string> ParamAliases = new Dictionary<string, string> { { "Orgnization", "Organization" }, { "Std", "CityCode" }, { "strOrgUrl", "OrganizationUrl" } };
        static readonly XNamespace Soap = "http://schemas.xmlsoap.org/soap/envelope/";
        static readonly XNamespace Ns = "DalreLor";

        class Stamped { public DateTime Changed; }
        class Card : Stamped { public Dictionary<string, string> Fields = CardFields.ToDictionary(f => f, f => f == "StateID" || f == "CountryID" || f == "Lattitude" || f == "Longitude" ? "0" : ""); }
        class User : Card { public int UserID, EID; public string Email, Password, Key; public bool Validated; }
        class Holding : Stamped { public int Holder, UserID; public bool Deleted; }
        class Request : Stamped { public int ExReqID, From, To, Status = 1; public DateTime Sent; }
        class LocalCard : Card { public int LocalID, Owner; public string Email = ""; public bool Deleted; }
        class Place : Stamped { public Dictionary<string, string> Fields = new Dictionary<string, string>(); }

        readonly List<User> users = new List<User>();
        readonly List<Holding> holdings = new List<Holding>();
        readonly List<Request> requests = new List<Request>();
        readonly List<LocalCard> localCards = new List<LocalCard>();
        readonly List<Place> countries = new List<Place>();
        readonly List<Place> states = new List<Place>();
        readonly string siteFolder;
        readonly TextWriter log;
        readonly HttpListener listener;
        DateTime lastStamp = DateTime.MinValue;

        public StandInServer(string siteFolder, TextWriter log)
        {
            this.siteFolder = siteFolder;
            this.log = log;
            // with the certificate that standin-cert.sh makes, the vendor's site answers on https too
            string certificate = Path.Combine(siteFolder, "standin.pfx");
            if (File.Exists(certificate))
            {
                listener = Mono.Security.Interface.MonoTlsProviderFactory.CreateHttpListener(new X509Certificate2(certificate, ""), null, null);
                listener.Prefixes.Add("https://*:443/");
            }
            else
                listener = new HttpListener();
            XElement seed = XElement.Load(Path.Combine(siteFolder, "seed.xml"));
            DateTime stamp = Stamp();
            foreach (XElement c in seed.Elements("Country"))
                countries.Add(new Place { Changed = stamp, Fields = c.Attributes().ToDictionary(a => a.Name.LocalName, a => a.Value) });
            foreach (XElement s in seed.Elements("State"))
                states.Add(new Place { Changed = stamp, Fields = s.Attributes().ToDictionary(a => a.Name.LocalName, a => a.Value) });
            foreach (XElement u in seed.Elements("User"))
            {
                User user = new User { UserID = (int)u.Attribute("UserID"), EID = (int)u.Attribute("UserID"), Email = (string)u.Attribute("Email"), Password = (string)u.Attribute("Password"), Validated = (bool)u.Attribute("Validated"), Changed = stamp };
                foreach (XAttribute a in u.Attributes().Where(a => user.Fields.ContainsKey(a.Name.LocalName)))
                    user.Fields[a.Name.LocalName] = a.Value;
                users.Add(user);
            }
            foreach (XElement e in seed.Elements("Exchange"))
                Exchange((int)e.Attribute("A"), (int)e.Attribute("B"), stamp);
            foreach (XElement r in seed.Elements("Request"))
                requests.Add(new Request { ExReqID = (int)r.Attribute("ExReqID"), From = (int)r.Attribute("From"), To = (int)r.Attribute("To"), Sent = stamp, Changed = stamp });
        }

        public void Start(string prefix)
        {
            listener.Prefixes.Add(prefix);
            listener.Start();
            new Thread(Serve) { IsBackground = true }.Start();
        }

        public void Stop()
        {
            listener.Close();
        }

        void Serve()
        {
            while (listener.IsListening)
            {
                HttpListenerContext context;
                try { context = listener.GetContext(); }
                catch (Exception) { return; }
                string contentType = "text/xml; charset=utf-8";
                string reply;
                context.Response.StatusCode = 200;
                try
                {
                    lock (this)
                        reply = Answer(context.Request, ref contentType);
                }
                catch (Exception e)
                {
                    context.Response.StatusCode = 500;
                    reply = new XDocument(Envelope(new XElement(Soap + "Fault", new XElement("faultcode", "soap:Server"), new XElement("faultstring", e.Message)))).ToString();
                }
                if (reply == null)
                {
                    context.Response.StatusCode = 404;
                    reply = "Not found";
                }
                byte[] body = Encoding.UTF8.GetBytes(reply);
                context.Response.ContentType = contentType;
                context.Response.ContentLength64 = body.Length;
                context.Response.OutputStream.Write(body, 0, body.Length);
                context.Response.Close();
            }
        }

        string Answer(HttpListenerRequest request, ref string contentType)
        {
            string path = request.Url.AbsolutePath.ToLowerInvariant();
            if (request.HttpMethod == "POST" && path.EndsWith(".asmx"))
            {
                XElement call = XElement.Load(request.InputStream).Element(Soap + "Body").Elements().First();
                Dictionary<string, string> args = call.Elements().ToDictionary(e => e.Name.LocalName, e => e.Value);
                object result = Invoke(call.Name.LocalName, args);
                return new XDocument(Envelope(new XElement(Ns + call.Name.LocalName + "Response", new XElement(Ns + call.Name.LocalName + "Result", result)))).ToString();
            }
            contentType = "text/html; charset=utf-8";
            switch (path)
            {
                case "/dotnet/dotnetversioninfo.xml":
                    contentType = "text/xml; charset=utf-8";
                    log.WriteLine("version file sent over " + request.Url.Scheme);
                    return File.ReadAllText(Path.Combine(siteFolder, "dotNETVersionInfo.xml"));
                case "/validate":
                    User user = users.FirstOrDefault(u => u.UserID.ToString() == request.QueryString["uid"] && u.Key == request.QueryString["key"]);
                    if (user == null)
                        return "<html><body>This validation link is not valid.</body></html>";
                    user.Validated = true;
                    log.WriteLine("validated user " + user.UserID + " (" + user.Email + ")");
                    return "<html><body>Your e-mail is validated. You can log in to DalreLor now.</body></html>";
                case "/dotnet/forgotpassword.html":
                    string email = request.QueryString["Email"];
                    if (string.IsNullOrEmpty(email))
                        return "<html><body><form method=\"get\" action=\"/dotnet/ForgotPassword.html\">E-mail: <input name=\"Email\"/> <input type=\"submit\" value=\"Send my password\"/></form></body></html>";
                    User owner = FindUser(email);
                    if (owner != null)
                        Mail(owner.Email, "Your DalreLor password", "Your password is " + owner.Password);
                    return "<html><body>If " + HttpUtility.HtmlEncode(email) + " has a DalreLor account, its password has been sent to it.</body></html>";
                case "/dotnet/savtxt.php":
                    log.WriteLine("installed version " + request.QueryString["version"] + " for " + request.QueryString["Email"]);
                    return "";
            }
            return null;
        }

        static XElement Envelope(XElement body)
        {
            return new XElement(Soap + "Envelope", new XAttribute(XNamespace.Xmlns + "soap", Soap), new XElement(Soap + "Body", body));
        }

        // web methods that answer with a fault, as a service does when a call fails on its side
        public readonly HashSet<string> Failing = new HashSet<string>();

        object Invoke(string method, Dictionary<string, string> a)
        {
            if (Failing.Contains(method))
                throw new InvalidOperationException(method + " failed");
            int uid = a.ContainsKey("UserID") ? int.Parse(a["UserID"]) : 0;
            DateTime since = a.ContainsKey("LastSyncDate") && a["LastSyncDate"] != "" ? DateTime.Parse(a["LastSyncDate"], null, System.Globalization.DateTimeStyles.RoundtripKind) : DateTime.MinValue;
            switch (method)
            {
                case "CheckForSync":
                    XElement counts = new XElement("Table",
                        new XElement("Contacts", Contacts(uid, since).Count()), new XElement("Emails", Contacts(uid, since).Count()),
                        new XElement("Inbox", Inbox(uid, since).Count()), new XElement("Outbox", Outbox(uid, since).Count()),
                        new XElement("Country", countries.Count(c => c.Changed > since)), new XElement("State", states.Count(s => s.Changed > since)),
                        new XElement("LocalStore", LocalCards(uid, since, false).Count()), new XElement("ContactsDeleted", Deleted(uid, since).Count()),
                        new XElement("LocalStoreContactsDeleted", LocalCards(uid, since, true).Count()));
                    return DataSet(new[] { counts });
                case "ContactsToSync":
                    return DataSet(Contacts(uid, since).Select(u => Row(new XElement("UserID", u.UserID), CardElements(u), new XElement("EID", u.EID), new XElement("Logo", ""))));
                case "EmailsToSync":
                    return DataSet(Contacts(uid, since).Select(u => Row(new XElement("EID", u.EID), new XElement("UserID", u.UserID), new XElement("Email", u.Email), new XElement("IsPrimary", "true"))));
                case "InboxToSync":
                    return DataSet(Inbox(uid, since).Select(r => InboxRow(r)));
                case "OutboxToSync":
                    return DataSet(Outbox(uid, since).Select(r => Row(new XElement("ExReqID", r.ExReqID), new XElement("SendToEmail", users.First(u => u.UserID == r.To).Email),
                        new XElement("SendDate", r.Sent.ToString("yyyy-MM-dd HH:mm:ss")), new XElement("ReqStatus", r.Status))));
                case "ContactsDeletedToSync":
                    return DataSet(Deleted(uid, since).Select(h => Row(new XElement("UserID", h.UserID))));
                case "LocalStoreToSync":
                    return DataSet(LocalCards(uid, since, false).Select(l => Row(new XElement("LocalID", l.LocalID), CardElements(l), new XElement("Email", l.Email))));
                case "LocalStoreContactsDeletedToSync":
                    return DataSet(LocalCards(uid, since, true).Select(l => Row(new XElement("LocalID", l.LocalID))));
                case "CountriesToSync":
                    return DataSet(countries.Where(c => c.Changed > since).Select(c => Row(c.Fields.Select(f => new XElement(f.Key, f.Value)))));
                case "StatesToSync":
                    return DataSet(states.Where(s => s.Changed > since).Select(s => Row(s.Fields.Select(f => new XElement(f.Key, f.Value)))));
                case "AuthenticateClient":
                    User login = FindUser(a["UserName"]);
                    if (login == null || login.Password != a["Password"])
                        return 0;
                    return login.Validated ? login.UserID : -1;
                case "Client_InboxResponse":
                    Request answered = requests.First(r => r.ExReqID == int.Parse(a["ExReqID"]) && r.To == uid);
                    answered.Status = int.Parse(a["Response"]);
                    answered.Changed = Stamp();
                    if (answered.Status == 2)
                        Exchange(answered.From, answered.To, answered.Changed);
                    return 1;
                case "Client_OutboxResponse":
                    // ExReqID 0 is a request the client made offline: it becomes a new request to that e-mail's user
                    Request sent = requests.FirstOrDefault(r => r.ExReqID == int.Parse(a["ExReqID"]) && r.From == uid);
                    if (sent == null)
                        requests.Add(sent = new Request { ExReqID = requests.Count + 1, From = uid, To = FindUser(a["SendToEmail"]).UserID, Sent = Stamp() });
                    sent.Status = int.Parse(a["Response"]);
                    sent.Changed = Stamp();
                    Mail(a["SendToEmail"], "DalreLor exchange request", a["Message"]);
                    return 1;
                case "Client_DeleteContact":
                    foreach (Holding h in holdings.Where(h => h.Holder == uid && h.UserID == int.Parse(a["DUserID"]) && !h.Deleted))
                    {
                        h.Deleted = true;
                        h.Changed = Stamp();
                    }
                    return 1;
                case "Client_IntroduceContact":
                    User introduced = UserById(int.Parse(a["SUserID"])), introducedTo = UserById(int.Parse(a["DUserID"]));
                    Mail(introducedTo.Email, Name(UserById(uid)) + " introduces you to " + Name(introduced), Describe(introduced));
                    Mail(introduced.Email, Name(UserById(uid)) + " introduces you to " + Name(introducedTo), Describe(introducedTo));
                    return 1;
                case "Client_ForwardCard":
                    Mail(a["strEmail"], Name(UserById(uid)) + " forwards you a card", Describe(UserById(int.Parse(a["SUserID"]))));
                    return 1;
                case "Client_ForwardLocalCard":
                    Mail(a["strEmail"], Name(UserById(uid)) + " forwards you a card", Describe(localCards.First(l => l.LocalID == int.Parse(a["LocalID"]) && l.Owner == uid)));
                    return 1;
                case "Client_RequestToUpdate":
                    Mail(UserById(int.Parse(a["DUserID"])).Email, Name(UserById(uid)) + " asks you to update your card", a["Message"]);
                    return 1;
                case "Client_AddNewLocalStore":
                    LocalCard added = new LocalCard { LocalID = localCards.Count + 1, Owner = uid, Email = a["Email"], Changed = Stamp() };
                    SetCard(added, a);
                    localCards.Add(added);
                    return added.LocalID;
                case "Client_EditLocalStore":
                    LocalCard edited = localCards.First(l => l.LocalID == int.Parse(a["LocalID"]) && l.Owner == uid);
                    SetCard(edited, a);
                    edited.Email = a["Email"];
                    edited.Changed = Stamp();
                    return 1;
                case "Client_DeleteLocalStore":
                    LocalCard removed = localCards.First(l => l.LocalID == int.Parse(a["LocalID"]) && l.Owner == uid);
                    removed.Deleted = true;
                    removed.Changed = Stamp();
                    return 1;
                case "Client_UpdateProfile":
                    User profile = UserById(uid);
                    SetCard(profile, a);
                    profile.Changed = Stamp();
                    return 1;
                case "Client_RegisterNewUser":
                    if (FindUser(a["Email"]) != null)
                        return 0;
                    int newId = users.Max(u => u.UserID) + 1;
                    User registered = new User { UserID = newId, EID = newId, Email = a["Email"], Password = a["Password"], Key = Guid.NewGuid().ToString("N"), Changed = Stamp() };
                    SetCard(registered, a);
                    users.Add(registered);
                    SendValidation(registered);
                    return newId;
                case "Client_ResendAuthenticationEmail":
                    User waiting = FindUser(a["UserName"]);
                    if (waiting == null || waiting.Password != a["Password"] || waiting.Validated)
                        return 0;
                    SendValidation(waiting);
                    return 1;
                case "Client_DiscardUser":
                    User discarded = FindUser(a["Email"]);
                    if (discarded == null || discarded.Password != a["Password"] || discarded.Validated)
                        return 0;
                    users.Remove(discarded);
                    log.WriteLine("discarded user " + discarded.UserID + " (" + discarded.Email + ")");
                    return 1;
            }
            throw new InvalidOperationException("Unknown web method " + method);
        }

        // the user's own card and the cards of the users they hold, changed or taken since the date
        IEnumerable<User> Contacts(int uid, DateTime since)
        {
            return users.Where(u => (u.UserID == uid && u.Changed > since)
                || holdings.Any(h => h.Holder == uid && h.UserID == u.UserID && !h.Deleted && (h.Changed > since || u.Changed > since)));
        }

        IEnumerable<Request> Inbox(int uid, DateTime since)
        {
            return requests.Where(r => r.To == uid && r.Changed > since && users.Any(u => u.UserID == r.From));
        }

        IEnumerable<Request> Outbox(int uid, DateTime since)
        {
            return requests.Where(r => r.From == uid && r.Changed > since && users.Any(u => u.UserID == r.To));
        }

        IEnumerable<Holding> Deleted(int uid, DateTime since)
        {
            return holdings.Where(h => h.Holder == uid && h.Deleted && h.Changed > since);
        }

        IEnumerable<LocalCard> LocalCards(int uid, DateTime since, bool deleted)
        {
            return localCards.Where(l => l.Owner == uid && l.Deleted == deleted && l.Changed > since);
        }

        XElement InboxRow(Request r)
        {
            User from = UserById(r.From);
            return Row(new XElement("ExReqID", r.ExReqID), new XElement("SUserID", from.UserID),
                new[] { "FirstName", "MiddleName", "LastName", "Designation", "Organization", "UserAddress", "UserAddress2", "UserAddress3", "City", "Pin", "PhoneNo", "MobileNo", "FaxNo" }.Select(f => new XElement(f, from.Fields[f])),
                new XElement("StateName", PlaceName(states, "StateID", from.Fields["StateID"], "StateName")),
                new XElement("CountryName", PlaceName(countries, "CountryID", from.Fields["CountryID"], "CountryName")),
                new XElement("Email", from.Email), new XElement("ReqStatus", r.Status));
        }

        static string PlaceName(List<Place> places, string idField, string id, string nameField)
        {
            Place place = places.FirstOrDefault(p => p.Fields[idField] == id);
            return place == null ? "" : place.Fields[nameField];
        }

        static IEnumerable<XElement> CardElements(Card card)
        {
            return card.Fields.Select(f => new XElement(f.Key, f.Value));
        }

        static XElement Row(params object[] content)
        {
            return new XElement("Table", content);
        }

        // a NewDataSet of the rows and a second table with the server's time
        XElement DataSet(IEnumerable<XElement> rows)
        {
            return new XElement(XNamespace.None + "NewDataSet", rows, new XElement("Table1", new XElement("syncdate", Stamp().ToString("o"))));
        }

        void Exchange(int a, int b, DateTime stamp)
        {
            foreach (int[] pair in new[] { new[] { a, b }, new[] { b, a } })
            {
                Holding holding = holdings.FirstOrDefault(h => h.Holder == pair[0] && h.UserID == pair[1]);
                if (holding == null)
                    holdings.Add(holding = new Holding { Holder = pair[0], UserID = pair[1] });
                holding.Deleted = false;
                holding.Changed = stamp;
            }
        }

        static void SetCard(Card card, Dictionary<string, string> args)
        {
            foreach (KeyValuePair<string, string> arg in args)
            {
                string field = ParamAliases.ContainsKey(arg.Key) ? ParamAliases[arg.Key] : arg.Key;
                if (card.Fields.ContainsKey(field))
                    card.Fields[field] = arg.Value;
            }
        }

        void SendValidation(User user)
        {
            Mail(user.Email, "Validate your DalreLor e-mail", "Open http://www.contact-exchange.example/validate?uid=" + user.UserID + "&key=" + user.Key);
        }

        void Mail(string to, string subject, string body)
        {
            log.WriteLine("mail to " + to + ": " + subject + "\n    " + body);
            log.Flush();
        }

        User FindUser(string email)
        {
            return users.FirstOrDefault(u => string.Equals(u.Email, email, StringComparison.OrdinalIgnoreCase));
        }

        User UserById(int uid)
        {
            return users.First(u => u.UserID == uid);
        }

        static string Name(Card card)
        {
            return (card.Fields["FirstName"] + " " + card.Fields["LastName"]).Trim();
        }

        static string Describe(Card card)
        {
            return string.Join(", ", new[] { Name(card), card.Fields["Designation"], card.Fields["Organization"], card.Fields["City"], card.Fields["PhoneNo"] }.Where(s => s != ""));
        }

        // every change gets a later time than the one before
        DateTime Stamp()
        {
            DateTime now = DateTime.UtcNow;
            lastStamp = now > lastStamp ? now : lastStamp.AddTicks(1);
            return lastStamp;
        }
    }
}
