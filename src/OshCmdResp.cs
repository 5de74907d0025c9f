/*
 * Carries an external method's response: a cookie, an optional nested config set, and the error
 * and result fields inherited from ExternalMethod. WriteXml emits the cookie and nested configs.
 * LoadFromXml reads the cookie plus the inherited error and result attributes and skips every
 * child element.
 */
using System.Xml;
using Calranex.Aci;

namespace Calranex.Aci {
    public class OshCmdResp : ExternalMethod {

        private string cookie;
        private ConfigSet inConfigs;

        public OshCmdResp() {
        }


        public override ExternalMethod ErrorResponse(uint errorCode, string errorDescr) {
            // Cookie and InConfigs stay null, so writing this error response emits neither.
            return new OshCmdResp() { errorCode = errorCode, errorDescr = errorDescr, response = "yes" };
        }
        public string Cookie {
            get {
                return this.cookie;
            }
            set {
                this.cookie = value;
            }
        }

        public ConfigSet InConfigs {
            get {
                return this.inConfigs;
            }
            set {
                this.inConfigs = value;
            }
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            WriteXml(w, "oshCmdResp", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            w.WriteStartElement(localName);
            // A null cookie or null inConfigs is omitted entirely rather than written empty.
            if (cookie != null)
                w.WriteAttributeString("cookie", this.cookie);
            if (inConfigs != null) inConfigs.WriteXml(w, "inConfigs", option);
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            bool colonInName = r.IsEmptyElement;
            SetHandle(Acihandle);

            // Unrecognised attributes are dropped rather than kept.
            while (r.MoveToNextAttribute())
            {
                switch (r.Name)
                {
                    case "cookie":
                        this.cookie = r.Value;
                        break;
                    case "errorCode":
                        this.errorCode = XmlConvert.ToUInt32(r.Value);
                        break;
                    case "errorDescr":
                        this.errorDescr = r.Value;
                        break;
                    case "invocationResult":
                        this.invocationResult = r.Value;
                        break;
                    case "response":
                        this.response = r.Value;
                        break;
                    default:
                        break;
                }
            }
            if (!colonInName)
            {
                // r.Skip already leaves the reader on the node after the skipped subtree. Setting
                // lc makes the next pass examine that node without another Read, which would
                // otherwise pass over a sibling element. Child elements, including any inConfigs,
                // are never loaded.
                bool lc = false;
                while (lc || r.Read())
                {
                    lc = false;
                    if (r.NodeType == XmlNodeType.EndElement) return;
                    if (r.NodeType != XmlNodeType.Element) continue;
                    switch (r.Name)
                    {
                        default:
                            r.Skip();
                            lc = true;
                            continue;
                    }
                }
            }
        }
    }
}
