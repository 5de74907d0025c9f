/*
 * Models an admin-level remote call that sends a cookie and a file path and reads back a single
 * outConfig string. The caller sets Cookie and InFilePath, and WriteXml writes them as attributes
 * of a configGetXmlFileStr element. LoadFromXml then fills the output, error and result fields
 * from the reply's attributes. ErrorResponse builds a separate instance that carries only error
 * data.
 */
using System;
using System.Linq;
using System.Xml;
using System.Xml.Serialization;
using System.ComponentModel.DataAnnotations;
namespace Calranex.Aci
{
    public class ConfigGetXmlFileStr: ExternalMethod
    {
        private string cookie;
        private string inFilePath;
        private string outConfig;

        public ConfigGetXmlFileStr() : base()
        {
        }

        /// <summary>
        /// Returns a new instance rather than this one, so the cookie and input path are not
        /// carried into the error reply; response is set to "yes" next to the inherited errorCode
        /// and errorDescr.
        /// </summary>
        public override ExternalMethod ErrorResponse(uint errorCode, string errorDescr)
        {
            ConfigGetXmlFileStr errResponse = new ConfigGetXmlFileStr()
            {
                errorCode = errorCode,
                errorDescr = errorDescr,
                response = "yes"
            };
            return errResponse;
        }


        /// <summary>
        /// DN cookie
        /// Access privilege : admin
        /// Recursive attribute : no
        /// APIC Release Version : 1.0(2j)
        /// </summary>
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

        /// <summary>
        /// Full file Path
        /// Access privilege : admin
        /// Recursive attribute : no
        /// APIC Release Version : 1.0(2j)
        /// </summary>
        [StringLength(512, MinimumLength = 0)]
        public string InFilePath
        {
            get
            {
                return this.inFilePath;
            }
            set
            {
                // Validation runs before assignment, so a path longer than 512 characters throws
                // ValidationException and the old value stays; null passes because no Required
                // attribute is present.
                Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "InFilePath" });
                this.inFilePath = value;
            }
        }

        /// <summary>
        /// Policy output
        /// APIC Release Version : 1.0(2j)
        /// </summary>
        public string OutConfig
        {
            // Has no setter: outConfig is set only by LoadFromXml, from the outConfig attribute.
            get {
            return this.outConfig;
            }
        }
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "configGetXmlFileStr", option);
        }

        /// <summary>
        /// Only non-null inputs become attributes, and outConfig and the error fields are never
        /// written. childWriteXml runs before the end tag so any child content nests inside this
        /// element.
        /// </summary>
        public override void WriteXml(XmlWriter w, String localName, WriteXmlOption option = WriteXmlOption.All)
        {
            w.WriteStartElement(localName);
            if (cookie != null)
            {
               w.WriteAttributeString("cookie",cookie);
            }

            if (inFilePath != null)
            {
               w.WriteAttributeString("inFilePath",inFilePath);
            }

            childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(System.Xml.XmlReader r, AciHandle Acihandle=null)
        {
                    // IsEmptyElement describes the element node, so it is read before the reader
                    // moves onto the attributes.
                    bool isEmptyElement = r.IsEmptyElement;
                    SetHandle( Acihandle);
                    while (r.MoveToNextAttribute())
                    {
                        if (r.Name == "cookie")
                        {
                            this.cookie = r.Value;
                        }
                        else if (r.Name == "errorCode")
                        {
                            // XmlConvert.ToUInt32 throws on non-numeric or negative text, and
                            // nothing in this method catches it.
                            this.errorCode = XmlConvert.ToUInt32(r.Value);
                        }
                        else if (r.Name == "errorDescr")
                        {
                            this.errorDescr = r.Value;
                        }
                        else if (r.Name == "invocationResult")
                        {
                            this.invocationResult = r.Value;
                        }
                        else if (r.Name == "outConfig")
                        {
                            this.outConfig = r.Value;
                        }
                        else if (r.Name == "response")
                        {
                            this.response = r.Value;
                        }
                    }
                    if (isEmptyElement) return;
            bool skipped = false;
            // r.Skip already moves the reader past the skipped subtree onto the next node, so
            // skipped short-circuits Read to avoid stepping over that node; it is cleared once
            // that node has been examined.
            while (skipped || r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement)
                {
                    return;
                }
                skipped = false;
                if (r.NodeType != XmlNodeType.Element)
                {
                    continue;
                }
                switch (r.Name)
                {
                    default:
                                        r.Skip();
                                        skipped = true;
                    continue;
                }
            }
        }
    }
}
