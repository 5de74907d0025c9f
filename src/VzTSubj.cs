/*
 * Models one vzTSubj object in memory and moves it to and from XML. LoadFromXml fills the fields
 * straight from the element's attributes and builds any nested elements through ClassFactory. The
 * Descr and Name setters check input against their regex attributes and set bits in the inherited
 * dirtyMask0. WriteXml reads that mask to decide which attributes to send when only changes are
 * wanted. Attributes the switch doesn't know are kept in xtraProperty and written back out, so a
 * load followed by a write keeps them.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.ComponentModel.DataAnnotations;

using System.Text.RegularExpressions;

using System.Runtime.InteropServices;

namespace Calranex.Aci
{
    /// <summary>
    /// This is VzTSubj class.
    /// </summary>
    public class VzTSubj : ManagedObject
    {
        private string childAction;
        private string configIssues;
        private string descr;
        private string lcOwn;
        private string modTs;
        private string monPolDn;
        private string name;
        private ushort uid;
        /// <summary>
        /// Bit 0x10 of dirtyMask0. WriteXml uses the lower bits 0x1, 0x2, 0x4 and 0x8 for dn, rn,
        /// status and the extra properties, so the class bits start above them.
        /// </summary>
        private const uint FLD_MASK0_DESCR = 16u;
        private const uint FLD_MASK0_NAME = 32u;
        /// <summary>
        /// 1+2+4+8+16+32 = 63, which is every bit from 0x1 to 0x20. MarkDirty therefore flags
        /// descr, name, dn, rn, status and the extras in one step.
        /// </summary>
        private const uint FLD_MASK0 = 63u;
        private static Dictionary <String, int> propertyIndex = null;
        public VzTSubj() {}
        /// <summary>
        /// The parent link is set first, then the object registers with pMo. pMo is dereferenced,
        /// so it can't be null.
        /// </summary>
        public VzTSubj(ManagedObject pMo)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject (this);
        }
        public override void MarkDirty()
        {
            this.dirtyMask0 = FLD_MASK0;
        }
        protected internal string ChildAction
        {
            get { return this.childAction; }
        }
        public string ConfigIssues
        {
            get { return this.configIssues; }
        }
        /// <summary>
        /// Allows 0 to 128 characters: letters, digits, space and the listed punctuation. "web tier
        /// (v2)" passes, but "a=b" fails because '=' is not in the set.
        /// </summary>
        [RegularExpression("^[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,128}$")]
        public string Descr
        {
            get { return this.descr; }
            set {
                // ValidateProperty throws a ValidationException on a mismatch. Because it runs
                // first, a rejected value changes neither the field nor the dirty bit.
                Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "Descr" });
                // The bit is set even when the new value equals the old one.
                this.dirtyMask0 |= FLD_MASK0_DESCR;
                this.descr = value;
            }
        }
        public string LcOwn
        {
            get { return this.lcOwn; }
        }
        public string ModTs
        {
            get { return this.modTs; }
        }
        public string MonPolDn
        {
            get { return this.monPolDn; }
        }
        /// <summary>
        /// Allows 1 to 64 letters, digits, '-', '.', ':' or '_'. "s1" passes; "s 1" fails on the
        /// space.
        /// </summary>
        [RegularExpression("^[\\-\\.:_a-zA-Z0-9]{1,64}$")]
        public string Name
        {
            get { return this.name; }
            set {
                Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "Name" });
                // MakeRn is built from name, so changing it also changes the relative name this
                // object produces.
                this.dirtyMask0 |= FLD_MASK0_NAME;
                this.name = value;
            }
        }
        public ushort Uid
        {
            get { return this.uid; }
        }
        public void AddChild(ManagedObject mo)
        {
            child.Add (mo as AciBase);
        }
        public override void WriteXml(XmlWriter w, Calranex.Aci.WriteXmlOption option = WriteXmlOption.All)
        {
            this.WriteXml(w, "vzTSubj", option);
        }
        public override void WriteXml(XmlWriter w, string localName, Calranex.Aci.WriteXmlOption option = WriteXmlOption.All)
        {
            // When the option is Dirty and IsDirty is false, the method returns before opening the
            // element, so this object and all its children are skipped.
            if (option == WriteXmlOption.Dirty && !IsDirty()) return;
            w.WriteStartElement(localName);
            // Read-only attributes are written only under All. Writable ones are gated by option
            // != Dirty: under Dirty they need their mask bit, and under any other option they are
            // always written.
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("childAction", this.childAction);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("configIssues", this.configIssues);
            }
            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & FLD_MASK0_DESCR) != 0)
            {
                w.WriteAttributeString("descr", this.descr);
            }
            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & 0x1) != 0)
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
            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & FLD_MASK0_NAME) != 0)
            {
                w.WriteAttributeString("name", this.name);
            }
            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & 0x2) != 0)
            {
                // When rn is empty and dn is set, rn is derived from dn. The balancing group d
                // counts square-bracket depth, and the pattern strips everything up to the last
                // '/' found at depth zero. "uni/tn-a/taboo-t/tsubj-s1" gives "tsubj-s1".
                // "a/x-[p/q]" gives "x-[p/q]", because the slash inside brackets doesn't count.
                w.WriteAttributeString("rn", String.IsNullOrEmpty(this.rn) && !String.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
            }
            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & 0x4) != 0)
            {
                w.WriteAttributeString("status", this.status);
            }
            // If uid failed to parse on load, it sits in xtraProperty as "Uid", and the loop below
            // writes it as "uid". Skipping the typed field here stops the attribute from being
            // written twice.
            if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("Uid"))
            {
                w.WriteAttributeString("uid", XmlConvert.ToString(this.uid));
            }
            // This if governs the whole foreach. Keys are stored with a leading capital and
            // lowered again here, so "FooBar" is written as "fooBar".
            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & 0x8) != 0)
            foreach(string k in xtraProperty.Keys)
            {
                w.WriteAttributeString(Utils.FirstCharLower(k), xtraProperty[k]);
            }
            childWriteXml(w, option);
            w.WriteEndElement();
        }
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // This has to be read before the reader moves onto the attributes, because
            // IsEmptyElement then no longer describes the element.
            bool isEmpty = r.IsEmptyElement;
            SetHandle(Acihandle);



            while (r.MoveToNextAttribute())
            {
                try
                {
                    // Fields are set directly, not through the setters, so loaded values skip
                    // validation and set no dirty bits.
                    switch (r.Name) 
                    {
                        case "childAction" :
                            this.childAction = r.Value;
                            break;
                        case "configIssues" :
                            this.configIssues = r.Value;
                            break;
                        case "descr" :
                            this.descr = r.Value;
                            break;
                        case "dn" :
                            this.dn = r.Value;
                            break;
                        case "lcOwn" :
                            this.lcOwn = r.Value;
                            break;
                        case "modTs" :
                            this.modTs = r.Value;
                            break;
                        case "monPolDn" :
                            this.monPolDn = r.Value;
                            break;
                        case "name" :
                            this.name = r.Value;
                            break;
                        case "rn" :
                            // The fallback works only if dn appeared earlier in the attribute
                            // order. Otherwise dn is still unset and the empty value is kept.
                            this.rn = String.IsNullOrEmpty(r.Value) && !String.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        case "status" :
                            this.status = r.Value;
                            break;
                        case "uid" :
                            // ToUInt16 throws for anything outside 0 to 65535 or for non-numeric
                            // text, such as "70000". The catch then keeps the raw text as "Uid".
                            this.uid = XmlConvert.ToUInt16(r.Value);
                            break;
                        default :
                            // Add throws if the capitalised key already exists. That sends control
                            // to the catch, where the indexer overwrites the earlier value.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch
                {
                    // Any failure in the switch ends up here, so the attribute is still kept, as
                    // raw text.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }


            }
            // A self-closing element has no content and no end tag. Returning here keeps the loop
            // below from consuming the parent's following nodes.
            if(isEmpty) return;

            while (r.Read())
            {
                // Each child's LoadFromXml reads through its own end tag, so the first EndElement
                // seen here belongs to this element.
                if (r.NodeType == XmlNodeType.EndElement)
                    return;
                if (r.NodeType != XmlNodeType.Element)
                    continue;




                // The child is added to the list before it loads, and it receives the same handle.
                AciBase b = ClassFactory.CreateObject(r.Name);
                child.Add(b);
                b.LoadFromXml(r, Acihandle);
            }
        }
        public override string MakeRn()
        {
            // Matches the "tsubj-{name}" template in Meta: Name "s1" gives "tsubj-s1".
            return string.Format ("tsubj-{0}", this.name);
        }
        public string MakePDn()
        {
            return string.Format ("None");
        }
        public static string[] AccessPrivilege = new string[]{"admin","tenant-security"};
        /// <summary>
        /// Zero to five codes, each followed by a comma, then at most one more, so up to six in
        /// all; for example "none,filter-not-present".
        /// </summary>
        public static readonly AciPropertyMeta ConfigIssuesMeta = new AciPropertyMeta("ConfigIssues", "configIssues", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|none|filter-not-present|taboo-has-no-filter|subject-not-in-use-due-to-label|any-to-prov-shared-service),){0,5}(defaultValue|none|filter-not-present|taboo-has-no-filter|subject-not-in-use-due-to-label|any-to-prov-shared-service){0,1}", new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[] {"0-4294967295"});
        /// <summary>
        /// A year-month-day date, 'T', hours 00 to 23, minutes and seconds, an optional three-digit
        /// fraction and an optional +hh:mm offset. "never" appears in the word list.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, @"[\-\.:_a-zA-Z0-9]{1,64}", new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// Up to three of created, modified or deleted, joined by commas, such as
        /// "created,modified".
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta("Uid", "uid", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// Connects the class name, the XML element name written by WriteXml and the rn template to
        /// the property metas above. The template must stay in step with MakeRn.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("VzTSubj", "vzTSubj", "tsubj-{name}", _VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput, new string[]{"FaultCounts", "HealthInst", "VzRsDenyRule"}, new string[]{"admin","tenant-security"}, new AciPropertyMeta[]{ConfigIssuesMeta, DescrMeta, DnMeta, LcOwnMeta, ModTsMeta, MonPolDnMeta, NameMeta, RnMeta, StatusMeta, UidMeta});
    }
}
