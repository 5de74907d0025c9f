/*
 * Carries a cookie, a ConfigSet and an IdSet as an external method and converts them to and from
 * XML. WriteXml emits the cookie attribute and the nested inChanges and inSubId elements, and
 * LoadFromXml reads them back under the same names. ErrorResponse builds a separate instance that
 * carries only the error details.
 */
using System.Linq;
using System.Xml;

namespace Calranex.Aci {
    public class EventMoChangeEvent : ExternalMethod {
        private string cookie;
        private ConfigSet inChanges;
        private IdSet inSubId;

        public EventMoChangeEvent() {}

        /// <summary>
        /// A new instance is returned, so the cookie and inputs of this one are not carried over.
        /// </summary>
        public override ExternalMethod ErrorResponse(uint errorCode, string errorDescr) {
            EventMoChangeEvent tmp = new EventMoChangeEvent();
            tmp.errorCode = errorCode;
            tmp.errorDescr = errorDescr;
            tmp.response="yes";
            return tmp;
        }
        public string Cookie { get {return cookie;} set { cookie = value; }}

        public ConfigSet InChanges { get {return inChanges;} set { inChanges = value; }}

        public IdSet InSubId { get {return inSubId;} set { inSubId = value; }}
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            WriteXml(w, "eventMoChangeEvent", option);
        }

        /// <summary>
        /// Members that are null are left out; each nested object writes its own element under the
        /// name given here.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            w.WriteStartElement(localName);
            if (cookie != null) {
                w.WriteAttributeString("cookie", cookie);
            }
            if (inChanges != null) {
                inChanges.WriteXml(w, "inChanges", option);
            }
            if (inSubId != null) {
                inSubId.WriteXml(w, "inSubId", option);
            }
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        /// <summary>
        /// Attributes and the nested inChanges and inSubId elements are read. Other nested
        /// elements are skipped.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
            // This is read before moving onto the attributes, because IsEmptyElement only
            // describes the element node itself.
            bool wasEmpty = r.IsEmptyElement;
            SetHandle(Acihandle);
            while (r.MoveToNextAttribute()) {
                switch (r.Name) {
                    case  "cookie" :
                        cookie = r.Value;
                        break;
                    case  "errorCode" :
                        errorCode = XmlConvert.ToUInt32(r.Value);
                        break;
                    case  "errorDescr" :
                        errorDescr = r.Value;
                        break;
                    case  "invocationResult" :
                        invocationResult = r.Value;
                        break;
                    case  "response" :
                        response = r.Value;
                        break;
                    // Unknown attributes are dropped rather than stored.
                    default:
                        break;
                }
            }

            if (wasEmpty) {
                return;
            }

            // r.Skip() already leaves the reader on the node after the skipped element, so the
            // next pass must not call Read again or that node would be lost.
            bool skipRead = false;
            while (skipRead || r.Read()) {
                // An end tag closes this element's content, so loading stops here.
                if (r.NodeType == XmlNodeType.EndElement) {
                    return;
                }

                skipRead = false;
                if (r.NodeType == XmlNodeType.Element) {
                    string name = r.Name;

                    switch (name) {
                        case "inChanges":
                            // A repeated inChanges element replaces the earlier one; the same
                            // holds for inSubId.
                            inChanges = new ConfigSet();
                            inChanges.LoadFromXml(r, Acihandle);
                            break;
                        case "inSubId":
                            inSubId = new IdSet();
                            inSubId.LoadFromXml(r, Acihandle);
                            break;
                        default:
                            r.Skip();
                            skipRead = true;
                            continue;
                    }                    
                }
            }
        }
    }
}
