/*
 * Carries an external method call and its reply. The cookie and four configuration members are
 * written as one opflexPolicy element, and a reply is read back from attributes into the error,
 * result and response fields inherited from ExternalMethod. WriteXml writes only members that are
 * non-null and then hands any remaining children to childWriteXml. LoadFromXml takes the
 * attributes and steps past every nested element without loading it. ErrorResponse builds a
 * separate instance and leaves the current one unchanged.
 */
#pragma warning disable 1591
using Calranex.Aci;
using System;
using System.Xml;

namespace Calranex.Aci {
    //This class contains all the methods and properties associated with Opflex external method.
    public class OpflexPolicy : ExternalMethod
    {
        /// <summary>
        /// Default Constructor
        /// </summary>
        public OpflexPolicy()
        {
        }
        /// <summary>
        /// Error response hook
        /// </summary>
        /// <returns> An instance of OpflexPolicy with errorCode and errorDescription set.</returns>
        public override ExternalMethod ErrorResponse(uint errorCode, String errorDescr)
        {
            // A new object is returned, so the caller's instance keeps its own state. Only
            // errorCode, errorDescr and response are set, and response is always "yes".
            OpflexPolicy extMethod = new OpflexPolicy();
            extMethod.errorCode = errorCode;
            extMethod.errorDescr = errorDescr;
            extMethod.response = "yes";
            return extMethod;
        }
		
        //Property
        private string cookie;
        public string Cookie
        {
            get
            {
                return this.cookie;
            }
            set
            {
                this.cookie = value;
            }
        }
        //Child Managed Objects
        private ConfigSet inData;
        public ConfigSet InData
        {
            get
            {
                return this.inData;
            }
            set
            {
                this.inData = value;
            }
        }
        private ConfigConfig inEnfInst;
        public ConfigConfig InEnfInst
        {
            get
            {
                return this.inEnfInst;
            }
            set
            {
                this.inEnfInst = value;
            }
        }
        private ConfigConfig inEnfScope;
        public ConfigConfig InEnfScope
        {
            get
            {
                return this.inEnfScope;
            }
            set
            {
                this.inEnfScope = value;
            }
        }
        private ConfigConfig inOnBehalf;
        public ConfigConfig InOnBehalf
        {
            get
            {
                return this.inOnBehalf;
            }
            set
            {
                this.inOnBehalf = value;
            }
        }
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "opflexPolicy", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            w.WriteStartElement(localName);
            // A null member writes neither an attribute nor an element, so an instance with
            // nothing set writes an empty opflexPolicy element plus whatever childWriteXml adds.
            // The option is passed on to each member but never tested here, so Dirty and All write
            // the same content for this object.
            if (cookie != null)
            {
                w.WriteAttributeString("cookie", this.cookie);
            }
            if(inData != null)
            {
                inData.WriteXml(w, "inData", option);
            }
            if(inEnfInst != null)
            {
                inEnfInst.WriteXml(w, "inEnfInst", option);
            }
            if(inEnfScope != null)
            {
                inEnfScope.WriteXml(w, "inEnfScope", option);
            }
            if(inOnBehalf != null)
            {
                inOnBehalf.WriteXml(w, "inOnBehalf", option);
            }
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // This is read before moving to the attributes, because IsEmptyElement describes the
            // element only while the reader sits on it. An empty element has no end tag, so the
            // method must return right after the attributes.
            Boolean empty = r.IsEmptyElement;
            this.SetHandle(Acihandle);
            while(r.MoveToNextAttribute())
            {
                switch (r.Name)
                {
                    case "cookie":
                        this.cookie = r.Value;
                        break;
                    case "errorCode":
                        // There is no try block here, so a non-numeric or out-of-range errorCode
                        // throws out of LoadFromXml.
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
            if(empty)
            {
                return;
            }
            // Skip leaves the reader already on the node after the skipped element. Setting skip
            // to true makes the next pass test that node instead of calling Read and passing over
            // it. Every nested element, inData included, is skipped, so loading never fills the
            // four member properties, and the first EndElement reached is this element's own.
            Boolean skip = false;
            while(skip || r.Read())
            {
                skip = false;
                if(r.NodeType == XmlNodeType.EndElement)
                {
                    return;
                }
                if(r.NodeType != XmlNodeType.Element)
                {
                    continue;
                }
                switch (r.Name)
                {
                    default:
                        r.Skip();
                        skip = true;
                        break;
                }
            }
        }
    }
#pragma warning restore 1591
}
