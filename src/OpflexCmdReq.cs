/*
 * Carries an opflexCmdReq method call made of a cookie string and a nested ConfigConfig request.
 * WriteXml writes the cookie as an attribute and the request as an inReq child element, each only
 * when it is set. LoadFromXml reads the cookie and the error and result fields, and steps over
 * every child element without loading it.
 */
using System.Linq;
using System.Xml;
using System.Runtime.CompilerServices;

namespace Calranex.Aci {
#region OpflexCmdReq
    ///<summary>
    ///opflexCmdReq
    ///</summary>
    public class OpflexCmdReq : ExternalMethod {
        private string cookie;
        private ConfigConfig inReq;

        ///<summary>
        ///Constructor for generating opflexCmdReq
        ///</summary>
        public OpflexCmdReq() {
        }
        
        /// <summary>
        /// Builds a new instance holding only the error code, the description and response "yes";
        /// this instance's cookie and request are not copied.
        /// </summary>
        public override ExternalMethod ErrorResponse(uint errorCode, string errorDescr) {
            return new OpflexCmdReq() {errorCode = errorCode, errorDescr = errorDescr, response="yes"};
        }
        #region Property
        public string Cookie {
            get {
                return cookie;
            }
            
            set { 
                cookie = value;
            }
        }

        public ConfigConfig InReq {
            get {
                return inReq;
            }
            
            set { 
                inReq = value;
            }
        }
        #endregion Property

        #region Xml req    
        public override void WriteXml(XmlWriter w, WriteXmlOption option=WriteXmlOption.All) {
            WriteXml(w,"opflexCmdReq",option);
        }
            
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option=WriteXmlOption.All) {    
            w.WriteStartElement(localName);
        
            // The cookie goes first because an XmlWriter cannot add attributes to an element once
            // child content has been written.
            if(cookie != null) {
                w.WriteAttributeString("cookie", cookie);
            }
            if(inReq != null) {
                                                     inReq.WriteXml(w,"inReq",option);
                                                     }

            childWriteXml(w, option);
            w.WriteEndElement();
        }
        #endregion: Xml req
        
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
            var empty = r.IsEmptyElement;
            SetHandle(Acihandle);
        
            while(r.MoveToNextAttribute()) {
                // Names not listed are dropped, and no try surrounds this switch, so a non-numeric
                // errorCode makes XmlConvert.ToUInt32 throw out of the method.
                switch(r.Name) {
                
                case "cookie":
                    cookie = r.Value;
                    break;
                
                case "errorCode":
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
                };
             }
            if (empty) {
                return;
            }
            // Set after r.Skip(), which already leaves the reader on the next node; calling Read
            // as well would step past that node unseen.
            var isSkipRead = false;
        
            while(isSkipRead || r.Read()) {
                if (r.NodeType == XmlNodeType.EndElement) {
                    return;
                }
                isSkipRead = false;
                if (r.NodeType != XmlNodeType.Element) {
                    continue;
                }
            
                switch(r.Name) {
                
                } //End of switch
               // The switch has no cases, so each child element is skipped together with its whole
               // subtree.
               r.Skip();
               isSkipRead = true;            } //End of while
        }
    }
    

#endregion OpflexCmdReq
}
