/*
 * Models an admin-level import call that sends configuration data and an import policy, optionally
 * aimed at a shard, and reads back the policy name used, the target shard and any warnings. The
 * caller sets inputs through the properties. WriteXml then emits a configImport element with the
 * scalar inputs as attributes and the two ConfigConfig inputs as nested elements named
 * inImportConfig and inPolicy. LoadFromXml reads only attributes from the reply and skips every
 * child element, filling the three output fields plus the inherited error and result fields.
 */
using System;
using System.Linq;
using System.Xml;
using System.Xml.Serialization;
using System.ComponentModel.DataAnnotations;
namespace Calranex.Aci
{
    public class ConfigImport: ExternalMethod
    {
        private string cookie;
        private ConfigConfig inImportConfig;
        private ConfigConfig inPolicy;
        private string inShardId;
        private string outPolicyName;
        private string outShardId;
        private string outWarnings;

        public ConfigImport() : base()
        {
        }

        /// <summary>
        /// Builds a new instance holding only the error code, the description and response "yes";
        /// none of this call's inputs or outputs are copied.
        /// </summary>
        public override ExternalMethod ErrorResponse(uint errorCode, string errorDescr)
        {
            ConfigImport errResponse = new ConfigImport()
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
        /// Import data to process
        /// Recursive attribute : no
        /// APIC Release Version : 1.0(2j)
        /// </summary>
        public ConfigConfig InImportConfig
        {
            get
            {
                return this.inImportConfig;
            }
            set
            {
                this.inImportConfig = value;
            }
        }

        /// <summary>
        /// Import policy to use
        /// Access privilege : admin
        /// Recursive attribute : no
        /// APIC Release Version : 1.0(2j)
        /// </summary>
        public ConfigConfig InPolicy
        {
            get
            {
                return this.inPolicy;
            }
            set
            {
                this.inPolicy = value;
            }
        }

        /// <summary>
        /// Shard to use
        /// Access privilege : admin
        /// Recursive attribute : no
        /// APIC Release Version : 1.0(2j)
        /// </summary>
        [Range(0, 32)]
        public string InShardId
        {
            get
            {
                return this.inShardId;
            }
            set
            {
                // Range(0, 32) is checked against the string's numeric value: "32" passes, "33"
                // fails, and the setter throws ValidationException before the field changes. Null
                // and empty strings pass, since no Required attribute is set.
                Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "InShardId" });
                this.inShardId = value;
            }
        }

        /// <summary>
        /// Name of primary policy used
        /// APIC Release Version : 1.0(2j)
        /// </summary>
        public string OutPolicyName
        {
            get {
            return this.outPolicyName;
            }
        }

        /// <summary>
        /// Shard the config was imported into
        /// APIC Release Version : 1.0(2j)
        /// </summary>
        public string OutShardId
        {
            get {
            return this.outShardId;
            }
        }

        /// <summary>
        /// Warnings encountered during import
        /// APIC Release Version : 1.0(2j)
        /// </summary>
        public string OutWarnings
        {
            get {
            return this.outWarnings;
            }
        }
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "configImport", option);
        }

        /// <summary>
        /// Attributes must precede nested elements in XmlWriter, which is why cookie and inShardId
        /// are written before the two ConfigConfig children. Each child is written by its own
        /// WriteXml under a fixed element name with the same option, and a null input is left out
        /// entirely.
        /// </summary>
        public override void WriteXml(XmlWriter w, String localName, WriteXmlOption option = WriteXmlOption.All)
        {
            w.WriteStartElement(localName);
            if (cookie != null)
            {
               w.WriteAttributeString("cookie",cookie);
            }

            if (inShardId != null)
            {
               w.WriteAttributeString("inShardId",inShardId);
            }

            if (inImportConfig != null)
            {
               inImportConfig.WriteXml(w, "inImportConfig", option);
            }

            if (inPolicy != null)
            {
               inPolicy.WriteXml(w, "inPolicy", option);
            }

            childWriteXml(w, option);
            w.WriteEndElement();
        }

        /// <summary>
        /// Results arrive only as attributes (outPolicyName, outShardId, outWarnings);
        /// inImportConfig and inPolicy are never read back from a reply.
        /// </summary>
        public override void LoadFromXml(System.Xml.XmlReader r, AciHandle Acihandle=null)
        {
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
                            // A non-numeric errorCode makes XmlConvert.ToUInt32 throw out of this
                            // method, and any later attributes stay unread.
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
                        else if (r.Name == "outPolicyName")
                        {
                            this.outPolicyName = r.Value;
                        }
                        else if (r.Name == "outShardId")
                        {
                            this.outShardId = r.Value;
                        }
                        else if (r.Name == "outWarnings")
                        {
                            this.outWarnings = r.Value;
                        }
                        else if (r.Name == "response")
                        {
                            this.response = r.Value;
                        }
                    }
                    // An empty element has no content; returning here keeps the loop below from
                    // reading on into the nodes that follow this element.
                    if (isEmptyElement) return;
            bool skipped = false;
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
                // Every child element falls to default and is skipped with its whole subtree.
                // After Skip the reader already sits on the next node, so skipped stops the loop
                // header from calling Read again, and a following EndElement still ends the
                // method.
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
