// Web stand-in: the login SOAP service (SOAP 1.1, namespace http://tempuri.org/) at the placeholder address
// http://login.service.example/LoginService.asmx that the program's config names. ValidateLogin always
// refuses (no licence is known here, so every user/code is "no such licence"); ErrorLog is accepted and
// its fields are printed to stderr. Other operations get 404.
using System;
using System.Linq;
using System.Security;
using System.Xml.Linq;
using Newtonsoft.Json;

namespace Web.Sites
{
    /// <summary>
    /// Handles only POSTs carrying a SOAP envelope whose first Body child is in the tempuri
    /// namespace, and returns null otherwise so later sites are asked; each reply wraps its
    /// content, with the JSON refusal XML-escaped, in an element named after the operation plus
    /// "Response".
    /// </summary>
    public sealed class LoginService : Site
    {
        static readonly XNamespace Tempuri = "http://tempuri.org/";

        public override Response Handle(Request req)
        {
            if (!req.HostIs("login.service.example") || req.Method != "POST"
                || !req.Path.Equals("/LoginService.asmx", StringComparison.OrdinalIgnoreCase))
                return null;

            XElement call = XDocument.Parse(req.BodyText()).Descendants()
                .FirstOrDefault(e => e.Name.LocalName == "Body")?.Elements().FirstOrDefault();
            if (call == null || call.Name.Namespace != Tempuri) return null;
            string Arg(string name) => (string)call.Element(Tempuri + name) ?? "";

            switch (call.Name.LocalName)
            {
                case "ValidateLogin":
                    string refusal = JsonConvert.SerializeObject(new { state = "0", msg = "账号或授权码无效" });
                    Console.Error.WriteLine("ValidateLogin username=" + Arg("username") + " code=" + Arg("code") + " softver=" + Arg("softver") + ": no such licence");
                    return Reply("ValidateLogin", "<ValidateLoginResult>" + SecurityElement.Escape(refusal) + "</ValidateLoginResult>");
                case "ErrorLog":
                    Console.Error.WriteLine("ErrorLog productname=" + Arg("productname"));
                    Console.Error.WriteLine("ErrorLog loginfo=" + Arg("loginfo"));
                    Console.Error.WriteLine("ErrorLog computerinfo=" + Arg("computerinfo"));
                    return Reply("ErrorLog", "");
                default:
                    return null;
            }
        }

        static Response Reply(string operation, string content) => Response.Xml(
            "<?xml version=\"1.0\" encoding=\"utf-8\"?>"
            + "<soap:Envelope xmlns:soap=\"http://schemas.xmlsoap.org/soap/envelope/\" xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\" xmlns:xsd=\"http://www.w3.org/2001/XMLSchema\">"
            + "<soap:Body><" + operation + "Response xmlns=\"http://tempuri.org/\">" + content + "</" + operation + "Response></soap:Body></soap:Envelope>");
    }
}
