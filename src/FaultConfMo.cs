/*
 * Represents one call of the faultConfMo method: it carries a cookie, a target dn, a test API
 * number and an input configuration, and receives an output configuration back. WriteXml turns the
 * request into a faultConfMo element with those attributes and a nested inConfig element.
 * LoadFromXml reads the reply: its attributes fill the cookie, dn and error fields, and an
 * outConfig child element fills OutConfig. ErrorResponse builds a separate instance that holds
 * only an error code and text.
 */
using System.Net;
using System.Dynamic;
using System.Xml;
using System.Xml.Serialization;
using System.Linq.Expressions;
using System.Linq;
using System.Security.Cryptography.X509Certificates;
using System.Web;
using System.Runtime.CompilerServices;
using System.Net.Security;
using System.Security.Cryptography;
using Microsoft.CSharp.RuntimeBinder;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Calranex.Aci {
    public class FaultConfMo : ExternalMethod {
        private string cookie;
        private string dn;
        /// <summary>
        /// Holds the configuration that is sent. WriteXml writes it but LoadFromXml never fills it.
        /// </summary>
        private ConfigConfig inConfig;
        private uint inTestApi;
        /// <summary>
        /// Holds the configuration that is received. It is filled only by LoadFromXml, and no
        /// public setter exists.
        /// </summary>
        private ConfigConfig outConfig;

        public FaultConfMo() {}

        /// <summary>
        /// Returns a new object and leaves this one unchanged. The new object has only the error
        /// code, the description and response "yes" set, with no cookie, dn or configuration.
        /// </summary>
        override public ExternalMethod ErrorResponse(uint errorCode, string errorDescr) {
            FaultConfMo self = new FaultConfMo();
            self.errorCode = errorCode;
            self.errorDescr = errorDescr;
            self.response = "yes";
            return self;
        }
        public string Cookie {
            get { return cookie; }
            set { this.cookie = value; }
        }
        public string Dn {
            get { return dn; }
            set { this.dn = value; }
        }
        public ConfigConfig InConfig{
            get { return inConfig; }
            set { this.inConfig = value;}
        }
        public uint InTestApi {
            get { return inTestApi; }
            set { this.inTestApi = value; }
        }
        public ConfigConfig OutConfig {
            get { return outConfig; }
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option=WriteXmlOption.All) {
            WriteXml(w, "faultConfMo", option);
        }

        /// <summary>
        /// Cookie and dn are written only when non-null, so an unset value leaves its attribute out
        /// rather than writing it empty.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option=WriteXmlOption.All) {
            w.WriteStartElement(localName);
            if ((string)cookie != null) {
               w.WriteAttributeString("cookie", cookie);
            }
            if ((string)dn != null) {
               w.WriteAttributeString("dn", dn);
            }
            // The attribute is always written, and an unset value goes out as "0".
            w.WriteAttributeString("inTestApi", XmlConvert.ToString(inTestApi));
            if ((ConfigConfig)inConfig != null) {
                inConfig.WriteXml(w, "inConfig", option);
            }
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
            // Read before moving onto the attributes, because IsEmptyElement is false once the
            // reader sits on an attribute node.
            bool isEmptyElement = r.IsEmptyElement;
            SetHandle(Acihandle);
            while (r.MoveToNextAttribute()) {
                switch (r.Name) {
                    case "cookie":
                        cookie = r.Value;
                        break;
                    case "dn":
                        dn = r.Value;
                        break;
                    case "errorCode":
                        // This conversion has no try/catch, so a non-numeric errorCode makes the
                        // whole load throw.
                        errorCode = XmlConvert.ToUInt32(r.Value);
                        break;
                    case "errorDescr":
                        errorDescr = r.Value;
                        break;
                    case "invocationResult":
                        invocationResult = r.Value;
                        break;
                    case "response":
                        response = r.Value;
                        break;
                    default:
                        break;
                }
            }
            if (isEmptyElement) return;
            bool skipFirst = false;
            // r.Skip() already leaves the reader on the node after the unknown element. skipFirst
            // lets the loop examine that node without calling Read again, which would step past
            // it.
            while (skipFirst || r.Read()) {
                if (r.NodeType == XmlNodeType.EndElement) return;
                skipFirst = false;
                if (r.NodeType != XmlNodeType.Element) continue;
                switch (r.Name) {
                    case "outConfig":
                        // An existing outConfig is reused, so a second load adds to the same
                        // object instead of replacing it.
                        if (outConfig == null) outConfig = new ConfigConfig();
                        outConfig.LoadFromXml(r, Acihandle);
                        break;
                    default:
                        r.Skip();
                        skipFirst = true;
                        break;
                }
            }
        }
    }
}
