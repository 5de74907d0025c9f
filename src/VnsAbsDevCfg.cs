/*
 * Models one configuration object that is filled from an XML element, edited through validated
 * setters, and written back to XML. LoadFromXml copies known attributes into fields, moves unknown
 * or unparsable ones into xtraProperty, and builds a child object through ClassFactory for each
 * nested element. Setters of writable properties run a regex check and then set a bit in
 * dirtyMask0, and WriteXml reads those bits so that a Dirty write emits only changed attributes.
 * Read-only values such as lcOwn, modTs and uid are set only by loading and appear only in a full
 * write. Static metadata at the end describes each attribute and the allowed child classes.
 */
using System;
using System.Text.RegularExpressions;
using System.Xml;

namespace Calranex.Aci
{
    public class VnsAbsDevCfg : ManagedObject
    {
        /// <summary>
        /// Backing fields; only descr, name, ownerKey and ownerTag have setters, and the rest
        /// change only through LoadFromXml.
        /// </summary>
        private string childAction;
        private string descr;
        private string lcOwn;
        private string modTs;
        private string monPolDn;
        private string name;
        private string ownerKey;
        private string ownerTag;
        private ushort uid;

        /// <summary>
        /// Dirty bits for the writable fields: 2 &lt;&lt; 3 is 0x10, rising to 2 &lt;&lt; 6, which
        /// is 0x80. WriteXml uses the lower bits 0x1, 0x2, 0x4 and 0x8 for dn, rn, status and the
        /// extra properties, so each of the eight bits in the byte has one meaning.
        /// </summary>
        private const  uint FLD_MASK0_DESCR = (2 << 3);
        private const  uint FLD_MASK0_NAME = (2 << 4);
        private const  uint FLD_MASK0_OWNERKEY = (2 << 5);
        private const  uint FLD_MASK0_OWNERTAG = (2 << 6);
        /// <summary>
        /// All eight bits at once, so after MarkDirty a Dirty write emits every writable attribute.
        /// </summary>
        private const  uint FLD_MASK0 = 0xFF;


        public VnsAbsDevCfg()
        {
        }

        /// <summary>
        /// Links both ways: this object records its parent, and the parent lists this object as a
        /// child.
        /// </summary>
        public VnsAbsDevCfg(ManagedObject pMo)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// The same two privilege names that Meta lists.
        /// </summary>
        public static string[] AccessPrivilege = { "admin", "nw-svc-policy" };

        public override void MarkDirty()
        {
            // Assigns rather than ORs, so any partial mask is replaced by the full one.
            this.dirtyMask0 = FLD_MASK0;
        }

        protected internal string ChildAction
        {
            get { return this.childAction;  }
        }

        [System.ComponentModel.DataAnnotations.RegularExpression(@"^[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}$")]
        public string Descr
        {
            get { return this.descr; }
            set
            {
                // Checks value against the RegularExpression attribute above and throws on a
                // mismatch before the dirty bit or the field changes, so a rejected value leaves
                // the object as it was; a 129-character description, for example, fails the
                // {0,128} bound.
                System.ComponentModel.DataAnnotations.Validator.ValidateProperty(value, new System.ComponentModel.DataAnnotations.ValidationContext(this, null, null) {MemberName = "Descr"});
                this.dirtyMask0 |= FLD_MASK0_DESCR;
                this.descr = value;
            }
        }

        public string LcOwn
        {
            get { return this.lcOwn;  }
        }


        public string ModTs
        {
            get { return this.modTs;  }
        }

        public string MonPolDn
        {
            get { return this.monPolDn;  }
        }

        [System.ComponentModel.DataAnnotations.RegularExpression(@"^[\-\.:_a-zA-Z0-9]{0,64}$")]
        public string Name
        {
            get { return this.name; }
            set
            {
                // Name allows only letters, digits and the characters - . : _ up to 64 long, so a
                // value containing a space throws here and nothing is set.
                System.ComponentModel.DataAnnotations.Validator.ValidateProperty(value, new System.ComponentModel.DataAnnotations.ValidationContext(this, null, null) {MemberName = "Name"});
                this.dirtyMask0 |= FLD_MASK0_NAME;
                this.name = value;
            }
        }

        [System.ComponentModel.DataAnnotations.RegularExpression(@"^[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}$")]
        public string OwnerKey
        {
            get { return this.ownerKey; }
            set
            {
                // Same character set and 128 limit as Descr; a passing value records bit 0x40.
                System.ComponentModel.DataAnnotations.Validator.ValidateProperty(value, new System.ComponentModel.DataAnnotations.ValidationContext(this, null, null) {MemberName = "OwnerKey"});
                this.dirtyMask0 |= FLD_MASK0_OWNERKEY;
                this.ownerKey = value;
            }
        }

        [System.ComponentModel.DataAnnotations.RegularExpression(@"^[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,64}$")]
        public string OwnerTag
        {
            get { return this.ownerTag; }
            set
            {
                // Same character set as OwnerKey but limited to 64 characters; a passing value
                // records bit 0x80.
                System.ComponentModel.DataAnnotations.Validator.ValidateProperty(value, new System.ComponentModel.DataAnnotations.ValidationContext(this, null, null) {MemberName = "OwnerTag"});
                this.dirtyMask0 |= FLD_MASK0_OWNERTAG;
                this.ownerTag = value;
            }
        }

        public ushort Uid
        {
            // Set only from the uid attribute in LoadFromXml.
            get { return this.uid;  }
        }

        public void AddChild(ManagedObject mo)
        {
            // The explicit cast throws InvalidCastException for a ManagedObject that is not an
            // AciBase.
            this.child.Add((AciBase)mo);
        }

        public override void WriteXml(System.Xml.XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            // Uses vnsAbsDevCfg, the XML name that Meta gives for this class.
            WriteXml(w, "vnsAbsDevCfg", option);
        }

        public override void WriteXml(System.Xml.XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // In Dirty mode an unchanged object writes nothing, not even an empty element, and its
            // children are skipped with it.
            if ((option == WriteXmlOption.Dirty) && !this.IsDirty())
               return;
            w.WriteStartElement(localName);
            // Read-only attributes such as this one appear only in a full write; every other
            // option leaves them out.
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("childAction", this.childAction);
            }
            // Writable attributes are written for every option except Dirty, where each one needs
            // its own bit, set by its setter or by MarkDirty.
            if ((option != WriteXmlOption.Dirty) || ((this.dirtyMask0 & FLD_MASK0_DESCR)!=0))
            {
                w.WriteAttributeString("descr", this.descr);
            }
            // Bits 0x1 to 0x8 have no setter in this class; here only MarkDirty sets them.
            if ((option != WriteXmlOption.Dirty) || ((this.dirtyMask0 & 0x1)!=0))
            {
                w.WriteAttributeString("dn", this.dn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("lcOwn", this.lcOwn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("modTs", this.modTs);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("monPolDn", this.monPolDn);
            }
            if ((option != WriteXmlOption.Dirty) || ((this.dirtyMask0 & FLD_MASK0_NAME)!=0))
            {
                w.WriteAttributeString("name", this.name);
            }
            if ((option != WriteXmlOption.Dirty) || ((this.dirtyMask0 & FLD_MASK0_OWNERKEY)!=0))
            {
                w.WriteAttributeString("ownerKey", this.ownerKey);
            }
            if ((option != WriteXmlOption.Dirty) || ((this.dirtyMask0 & FLD_MASK0_OWNERTAG)!=0))
            {
                w.WriteAttributeString("ownerTag", this.ownerTag);
            }
            if ((option != WriteXmlOption.Dirty) || ((this.dirtyMask0 & 0x2)!=0))
            {
                // With no rn but a dn, the regex strips everything up to the last slash that is
                // outside square brackets: "uni/tn-t1/absDevCfg" gives "absDevCfg", while
                // "uni/x-[a/b]" gives "x-[a/b]" because the bracketed slash is skipped.
                w.WriteAttributeString("rn", (String.IsNullOrEmpty(this.rn) && !String.IsNullOrEmpty(this.dn)) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
            }
            if ((option != WriteXmlOption.Dirty) || ((this.dirtyMask0 & 0x4)!=0))
            {
                w.WriteAttributeString("status", this.status);
            }
            // Skipped when xtraProperty holds a Uid entry, which happens when LoadFromXml could
            // not parse uid; the loop below writes that entry instead, so the attribute does not
            // appear twice.
            if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("Uid"))
            {
                w.WriteAttributeString("uid", XmlConvert.ToString(this.uid));
            }
            if ((option != WriteXmlOption.Dirty) || ((this.dirtyMask0 & 0x8)!=0))
            {
                // Keys are stored with the first letter upper-case and written back with it
                // lower-case, so an unknown attribute fooBar loads as FooBar and is written again
                // as fooBar.
                foreach (string prop in xtraProperty.Keys)
                {
                    w.WriteAttributeString(Utils.FirstCharLower(prop), this.xtraProperty[prop]);
                }
            }
            // Children are written inside this element, with the same option, before it is closed.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Read before moving to the attributes, since IsEmptyElement describes the element
            // node and not an attribute.
            bool empty = r.IsEmptyElement;
            SetHandle(Acihandle);
            while (r.MoveToNextAttribute())
            {
                try
                {
                    switch (r.Name)
                    {
                        case "childAction":
                            this.childAction = r.Value;
                            break;
                        case "descr":
                            this.descr = r.Value;
                            break;
                        case "dn":
                            this.dn = r.Value;
                            break;
                        case "lcOwn":
                            this.lcOwn = r.Value;
                            break;
                        case "modTs":
                            this.modTs = r.Value;
                            break;
                        case "monPolDn":
                            this.monPolDn = r.Value;
                            break;
                        case "name":
                            this.name = r.Value;
                            break;
                        case "ownerKey":
                            this.ownerKey = r.Value;
                            break;
                        case "ownerTag":
                            this.ownerTag = r.Value;
                            break;
                        case "rn":
                            // Attributes are taken in document order, so the fallback to dn works
                            // only if the dn attribute came earlier; otherwise dn is still null
                            // and the raw value is kept.
                            this.rn = (String.IsNullOrEmpty(r.Value) && !String.IsNullOrEmpty(this.dn)) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        case "status":
                            this.status = r.Value;
                            break;
                        case "uid":
                            // Text that is not a number from 0 to 65535 throws here, and the catch
                            // stores the raw text under Uid in xtraProperty instead.
                            this.uid = XmlConvert.ToUInt16(r.Value);
                            break;
                        default:
                            // Add throws if the key already exists; the catch below then
                            // overwrites the entry, so the last value wins.
                            this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);   
                            break;
                    }
                }
                catch (Exception)
                {
                    // Any failure in the switch lands here, keeping the raw value under its
                    // upper-cased name instead of ending the load.
                    this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // An empty element has no content or end tag, so reading further would step into the
            // parent's content.
            if (empty) return;
            while (r.Read())
            {
                //don't peek beyond current element
                if (r.NodeType == XmlNodeType.EndElement)
                {
                    // Each child's own LoadFromXml consumes that child's end tag, so the end tag
                    // met here is this element's own.
                    return;
                }
                //only interested in elements
                if (r.NodeType != XmlNodeType.Element)
                    continue;
                // The factory picks the class from the element name; the child then reads its own
                // attributes and subtree, leaving the reader at its end tag or at the empty
                // element.
                AciBase child = (AciBase)ClassFactory.CreateObject(r.Name);
                this.child.Add(child);
                child.LoadFromXml(r, Acihandle);
            }
        }

        public string MakePDn()
        {
            // Returns the fixed text None, built from nothing in this object.
            return String.Format("None");
        }

        /// <summary>
        /// Metadata per attribute: property name, XML name, type, access, optional length bounds,
        /// the same pattern the setter checks, allowed named values and a numeric range.
        /// </summary>
        public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite , null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[] {  } ,new string[] { "0-4294967295" });
        /// <summary>
        /// Dn, Rn and MonPolDn carry bounds of 0 and 256 instead of a pattern.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly , 0, 256, null, new string[] {  } ,new string[] { "0-4294967295" });
        /// <summary>
        /// LcOwn takes one of the listed named values.
        /// </summary>
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly , null, null, null, new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"} ,new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly , null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never"} ,new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly , 0, 256, null, new string[] {  } ,new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite , null, null, @"[\-\.:_a-zA-Z0-9]{0,64}", new string[] {  } ,new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta OwnerKeyMeta = new AciPropertyMeta("OwnerKey", "ownerKey", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite , null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[] {  } ,new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta OwnerTagMeta = new AciPropertyMeta("OwnerTag", "ownerTag", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite , null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,64}", new string[] {  } ,new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly , 0, 256, null, new string[] {  } ,new string[] { "0-4294967295" });
        /// <summary>
        /// Status holds up to three of created, modified or deleted joined by commas, for example
        /// created,modified.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite , null, null, "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {  } ,new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta("Uid", "uid", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly , null, null, null, new string[] {  } ,new string[] { "0-4294967295" });

        /// <summary>
        /// Ties the class name to vnsAbsDevCfg and absDevCfg, and lists the allowed child class
        /// names, the two privileges and the eleven property entries above.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("VnsAbsDevCfg", "vnsAbsDevCfg", "absDevCfg", _VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput, new string[] { "FaultCounts", "FaultDelegate", "HealthInst", "VnsAbsCfgRel", "VnsAbsFolder", "VnsAbsParam", "VnsCFolder", "VnsCParam", "VnsCRel", "VnsCfgRelInst", "VnsFolderInst", "VnsGFolder", "VnsGParam", "VnsGRel", "VnsParamInst" }, new string[] { "admin", "nw-svc-policy" } ,new AciPropertyMeta[] { DescrMeta, DnMeta, LcOwnMeta, ModTsMeta, MonPolDnMeta, NameMeta, OwnerKeyMeta, OwnerTagMeta, RnMeta, StatusMeta, UidMeta});
    }
}
