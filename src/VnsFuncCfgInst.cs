/*
 * Models one function-configuration instance as a getter-only object that is filled from XML and
 * written back to it. LoadFromXml copies known attributes into private fields and puts unknown
 * ones in xtraProperty. It then builds a child for every nested element through ClassFactory and
 * recurses into each. WriteXml sends the same fields out as attributes in a fixed order, then
 * hands the children to childWriteXml. The static AciPropertyMeta fields describe each attribute's
 * access, pattern and listed values, and Meta gathers them with the child class names and
 * privileges.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Text.RegularExpressions;
using System.Xml;

namespace Calranex.Aci
{
    /// <summary>
    /// The class does not override MakeRn, and Meta's name format funcCfgInst has no {name}
    /// placeholder. So rn comes only from the loaded attribute or is derived from dn.
    /// </summary>
    public class VnsFuncCfgInst : ManagedObject
    {
        public static string[] AccessPrivilege = new string[] { "admin", "nw-svc-device", "nw-svc-policy" };

        private string childAction;
        private string descr;
        private string lcOwn;
        private string modTs;
        private string monPolDn;
        private string name;
        private string ownerKey;
        private string ownerTag;

        /// <summary>
        /// 15u is binary 1111, so MarkDirty sets the four lowest bits of dirtyMask0 in one
        /// assignment, and any higher bits already in the mask are cleared.
        /// </summary>
        private const uint FLD_MASK0 = 15u;

        private static Dictionary<string, int> propertyIndex;

        public VnsFuncCfgInst()
        {
        }

        /// <summary>
        /// Links both ways: this object records pMo as its parent before pMo adds it as a child.
        /// pMo is dereferenced directly, so a null parent throws NullReferenceException.
        /// </summary>
        public VnsFuncCfgInst(ManagedObject pMo)
        {
            this.SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }

        protected internal string ChildAction
        {
            get
            {
                return childAction;
            }
        }

        /// <summary>
        /// RegularExpressionAttribute requires the whole value to match. A descr of up to 128
        /// characters from space, the listed punctuation, letters and digits passes, while a double
        /// quote, apostrophe, angle bracket, equals sign or square bracket fails it.
        /// </summary>
        [StringLength(128, MinimumLength = 0)]
        [RegularExpression("[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,128}")]
        public string Descr
        {
            get
            {
                return descr;
            }
        }

        public string LcOwn
        {
            get
            {
                return lcOwn;
            }
        }

        public string ModTs
        {
            get
            {
                return modTs;
            }
        }

        public string MonPolDn
        {
            get
            {
                return monPolDn;
            }
        }

        /// <summary>
        /// Required rejects null and empty strings, so an empty name fails validation even though
        /// the pattern allows zero characters. A value such as fw-1 passes because hyphen, dot,
        /// colon, underscore, letters and digits are the only characters allowed.
        /// </summary>
        [StringLength(64, MinimumLength = 0)]
        [Required]
        [RegularExpression("[\\-\\.:_a-zA-Z0-9]{0,64}")]
        public string Name
        {
            get
            {
                return name;
            }
        }

        [StringLength(128, MinimumLength = 0)]
        [RegularExpression("[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,128}")]
        public string OwnerKey
        {
            get
            {
                return ownerKey;
            }
        }

        [StringLength(64, MinimumLength = 0)]
        [RegularExpression("[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,64}")]
        public string OwnerTag
        {
            get
            {
                return ownerTag;
            }
        }

        /// <summary>
        /// The cast throws InvalidCastException if mo's runtime type is not an AciBase. Unlike the
        /// parent constructor, this only appends to child and does not set mo's parent.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            child.Add((AciBase)mo);
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "vnsFuncCfgInst", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // Under Dirty, a clean object writes nothing, not even its element. A dirty one falls
            // through, but because every attribute below is gated on All, it emits a bare element
            // holding only its children's output.
            if (option == WriteXmlOption.Dirty && !IsDirty())
            {
                return;
            }

            w.WriteStartElement(localName);
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("childAction", childAction);
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("descr", descr);
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("dn", dn);
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("lcOwn", lcOwn);
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("modTs", modTs);
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("monPolDn", monPolDn);
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("name", name);
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("ownerKey", ownerKey);
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("ownerTag", ownerTag);
            }

            if (option == WriteXmlOption.All)
            {
                // When rn is empty but dn is set, the regex tracks square-bracket depth with a
                // balancing group and strips everything up to the last slash outside brackets. For
                // dn uni/tn-a/funcCfgInst the written rn is funcCfgInst; for
                // uni/tn-a/rs-[uni/tn-b] the inner slash is skipped and rn is rs-[uni/tn-b]. A dn
                // with no such slash is written whole.
                w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("status", status);
            }

            // Children come after every attribute and before the end tag, and are passed the same
            // option that this element received.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // IsEmptyElement must be read now, while the reader sits on the element. After
            // MoveToNextAttribute it is on an attribute node, where the property reports false.
            bool empty = r.IsEmptyElement;
            SetHandle(Acihandle);
            while (r.MoveToNextAttribute())
            {
                try
                {
                    switch (r.Name)
                    {
                        case "childAction":
                            childAction = r.Value;
                            break;
                        case "descr":
                            descr = r.Value;
                            break;
                        case "dn":
                            dn = r.Value;
                            break;
                        case "lcOwn":
                            lcOwn = r.Value;
                            break;
                        case "modTs":
                            modTs = r.Value;
                            break;
                        case "monPolDn":
                            monPolDn = r.Value;
                            break;
                        case "name":
                            name = r.Value;
                            break;
                        case "ownerKey":
                            ownerKey = r.Value;
                            break;
                        case "ownerTag":
                            ownerTag = r.Value;
                            break;
                        // The derivation only sees a dn read earlier in this loop. If an empty rn
                        // attribute comes before dn, dn is still null and rn stays empty.
                        case "rn":
                            rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        case "status":
                            status = r.Value;
                            break;
                        default:
                            // The key is Utils.FirstCharUpper of the attribute name. The try
                            // covers the whole switch, so if Add or any case throws, the catch
                            // stores the value through the indexer instead, and a repeated name
                            // keeps the last value read.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch
                {
                    // Loading the same object twice can do this for any extra attribute.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }

            // A self-closing element has no content and no end tag. Reading further would consume
            // the nodes that follow it in the parent.
            if (empty)
            {
                return;
            }

            // Text, whitespace and comment nodes are skipped. Each nested element becomes a child
            // whose class ClassFactory picks from the tag name, whether or not that name appears
            // in Meta's child list.
            while (r.Read())
            {
                if (r.NodeType == System.Xml.XmlNodeType.EndElement)
                {
                    return;
                }

                if (r.NodeType != System.Xml.XmlNodeType.Element)
                {
                    continue;
                }

                // The child is added before it loads and gets the same handle. Its own LoadFromXml
                // consumes its subtree through its end tag, so the next EndElement this loop meets
                // is this element's own.
                AciBase lCh = (AciBase)ClassFactory.CreateObject(r.Name);
                child.Add(lCh);
                lCh.LoadFromXml(r, Acihandle);
            }
        }

        public string MakePDn()
        {
            // string.Format with no arguments returns the format text itself, so this always
            // yields None.
            return string.Format(@"None");
        }


        /// <summary>
        /// Each property meta repeats the pattern on its property and marks it ReadWrite or
        /// ReadOnly. Descr uses the same 128-character set as the attribute on Descr.
        /// </summary>
        public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[] {}, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] { "0-4294967295" });

        /// <summary>
        /// LcOwn carries no pattern; instead it lists six named values, including defaultValue.
        /// </summary>
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" }, new string[] { "0-4294967295" });

        /// <summary>
        /// ModTs must be shaped as a four-digit year, month 01 to 12, day 00 to 31, T, hours 00 to
        /// 23, minutes and seconds. An optional three-digit fraction and an optional +hh:mm offset
        /// may follow. The values defaultValue and never are listed alongside the pattern.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[\-\.:_a-zA-Z0-9]{0,64}", new string[] {}, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta OwnerKeyMeta = new AciPropertyMeta("OwnerKey", "ownerKey", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[] {}, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta OwnerTagMeta = new AciPropertyMeta("OwnerTag", "ownerTag", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,64}", new string[] {}, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] { "0-4294967295" });

        /// <summary>
        /// Status takes up to three of created, modified and deleted joined by commas, such as
        /// created,modified; the empty string also matches.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] { "0-4294967295" });

        /// <summary>
        /// Meta binds the XML name vnsFuncCfgInst, marks the class OutputOnly and lists fifteen
        /// child class names. It repeats the three AccessPrivilege entries and holds ten property
        /// metas; childAction is read and written but has none.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("VnsFuncCfgInst", "vnsFuncCfgInst", "funcCfgInst", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] { "FaultCounts", "FaultDelegate", "HealthInst", "VnsAbsCfgRel", "VnsAbsFolder", "VnsAbsParam", "VnsCFolder", "VnsCParam", "VnsCRel", "VnsCfgRelInst", "VnsFolderInst", "VnsGFolder", "VnsGParam", "VnsGRel", "VnsParamInst" }, new string[] { "admin", "nw-svc-device", "nw-svc-policy" },
        new AciPropertyMeta[] { DescrMeta, DnMeta, LcOwnMeta, ModTsMeta, MonPolDnMeta, NameMeta, OwnerKeyMeta, OwnerTagMeta, RnMeta, StatusMeta });

    }
}
