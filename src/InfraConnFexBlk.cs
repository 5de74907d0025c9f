/*
 * Holds one fexblk entry: a name plus From and To bounds, each a number from 101 to 164 or the
 * named value, and read-only fields that have no setter and are filled only by LoadFromXml.
 * Setters check the regex attributes and then set a bit in dirtyMask0. WriteXml reads those bits,
 * so the Dirty option emits only changed attributes while All emits every field. LoadFromXml
 * copies attributes straight into fields, keeps unknown or unparsable ones in xtraProperty, and
 * builds nested children through ClassFactory. The static metas describe each property, and Meta
 * lists no child classes.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Xml;
namespace Calranex.Aci
{
    public class InfraConnFexBlk : ManagedObject
    {
        private string childAction;
        private string from;
        private string lcOwn;
        private string modTs;
        private string name;
        private string to;
        private ushort uid;
        /// <summary>
        /// Bits 16, 32 and 64 sit above the four low bits that WriteXml tests as literals: dn is
        /// 0x01, rn is 0x02, status is 0x04 and the extras are 0x08.
        /// </summary>
        private const uint FLD_MASK0_FROM = 16;
        private const uint FLD_MASK0_NAME = 32;
        private const uint FLD_MASK0_TO = 64;
        /// <summary>
        /// 127 is all seven bits from 0x01 to 0x40, so after MarkDirty a Dirty write emits every
        /// attribute that the Dirty option can emit at all.
        /// </summary>
        private const uint FLD_MASK0 = 127;

        public InfraConnFexBlk()
        {
        }

        /// <summary>
        /// This is a constructor with a parent Managed Object
        /// </summary>
        /// <param name="pMo">
        /// A Managed Object that serves as the parent of this object.
        /// </param>
        public InfraConnFexBlk(ManagedObject pMo)
        {
            // pMo must be non-null, because AddManagedObject is called on it. Unlike AddChild,
            // this links the parent and also registers this object with it.
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        public override void MarkDirty()
        {
            // Replaces the mask instead of ORing into it, which gives the same result because 127
            // already covers every bit in use.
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
        /// The pattern takes 101 to 164 or the meta's named value, so "100" or "165" throws
        /// ValidationException and the field keeps its old value.
        /// </summary>
        [RegularExpression(@"^(10[1-9]|1[1-5][0-9]|16[0-4]|defaultValue)$")]
        public string From
        {
            get
            {
                return from;
            }

            set
            {
                // Validation runs before the dirty bit is set, so a rejected value leaves the mask
                // unchanged too. Null or empty passes, because RegularExpressionAttribute treats
                // those as valid.
                Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "From" });
                dirtyMask0 |= FLD_MASK0_FROM; from = value;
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

        /// <summary>
        /// The setter checks only this attribute, and NameMeta repeats the same character set
        /// without anchors, so a change to the allowed characters belongs in both. MakeRn builds
        /// the rn from this value.
        /// </summary>
        [RegularExpression("^[\\-\\.:_a-zA-Z0-9]{1,64}$")]
        public string Name
        {
            get
            {
                return name;
            }

            set
            {
                Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "Name" });
                dirtyMask0 |= FLD_MASK0_NAME; name = value;
            }
        }

        /// <summary>
        /// The range is the same as From's. Nothing here compares To with From, so a To below From
        /// is accepted.
        /// </summary>
        [RegularExpression(@"^(10[1-9]|1[1-5][0-9]|16[0-4]|defaultValue)$")]
        public string To
        {
            get
            {
                return to;
            }

            set
            {
                Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "To" });
                dirtyMask0 |= FLD_MASK0_TO; to = value;
            }
        }

        public ushort Uid
        {
            get
            {
                return uid;
            }
        }

        /// <summary>
        /// Use this method to add
        ///
        /// contained Managed Objects to this Managed Object.
        ///
        /// </summary>
        /// <param name="mo">
        /// Managed Object
        /// </param>
        public void AddChild(ManagedObject mo)
        {
            // Appends mo to child directly and does not set mo's parent, unlike the constructor
            // that takes a parent.
            this.child.Add(mo);
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "infraConnFexBlk", option);
        }
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // With Dirty and nothing changed, the whole element is skipped, children included,
            // because the return comes before childWriteXml.
            if (option == WriteXmlOption.Dirty && !IsDirty())
            {
                return;
            }

            w.WriteStartElement(localName);

            // childAction, lcOwn, modTs and uid go out only with All. Every other option, not just
            // Dirty, leaves these read-only fields out.
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("childAction", childAction);
            }

            // Any option other than Dirty writes dn. Under Dirty, dn is written only when bit 0x01
            // is set.
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x01) != 0)
            {
                w.WriteAttributeString("dn", dn);
            }

            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_FROM) != 0)
            {
                w.WriteAttributeString("from", from);
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("lcOwn", lcOwn);
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("modTs", modTs);
            }

            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_NAME) != 0)
            {
                w.WriteAttributeString("name", name);
            }

            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x02) != 0)
            {
                // When rn is empty but dn is set, the regex removes everything up to and including
                // the last '/' outside square brackets; the balancing group d counts open
                // brackets. For example, "uni/infra/fexblk-[a/b]" gives "fexblk-[a/b]". A dn with
                // no such slash doesn't match and is written whole.
                w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !(string.IsNullOrEmpty(dn))? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", ""): rn);
            }

            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x04) != 0)
            {
                w.WriteAttributeString("status", status);
            }

            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_TO) != 0)
            {
                w.WriteAttributeString("to", to);
            }

            // A uid that failed to parse on load is held in xtraProperty under "Uid". This check
            // then leaves it to the extras loop, which sends the raw text instead of the unparsed
            // field.
            if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("Uid"))
            {
                w.WriteAttributeString("uid", XmlConvert.ToString(uid));
            }

            // All extras share bit 0x08, so under Dirty either every extra is written or none is.
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x08) != 0)
            {
                foreach (string name in xtraProperty.Keys)
                {
                    w.WriteAttributeString(Utils.FirstCharLower(name), (string)xtraProperty[name]);
                }
            }
            // Children are written inside this element, before it closes, with the same option.
            this.childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Read before moving to the attributes, because IsEmptyElement is false on an
            // attribute node.
            bool isEmpty = r.IsEmptyElement;
            this.SetHandle(Acihandle);
            while (r.MoveToNextAttribute())
            {
                try
                {
                    // The cases assign fields directly and skip the setters' validation and dirty
                    // bits, so loaded values such as From "100" are kept as they are.
                    switch (r.Name)
                    {
                        case "childAction" : this.childAction = r.Value; break;
                        case "dn" : this.dn = r.Value; break;
                        case "from" : this.from = r.Value; break;
                        case "lcOwn" : this.lcOwn = r.Value; break;
                        case "modTs" : this.modTs = r.Value; break;
                        case "name" : this.name = r.Value; break;
                        // Uses whatever dn holds at this point, so the fallback derives from dn
                        // only when the dn attribute came earlier in the element.
                        case "rn" : this.rn = string.IsNullOrEmpty(r.Value) && !(string.IsNullOrEmpty(dn))? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", ""): r.Value; break;
                        case "status" : this.status = r.Value; break;
                        case "to" : this.to = r.Value; break;
                        // XmlConvert.ToUInt16 throws on text outside 0 to 65535 or on non-numeric
                        // text. For example, "70000" lands in the catch, and uid keeps its
                        // previous value.
                        case "uid" : this.uid = XmlConvert.ToUInt16(r.Value); break;
                        // Unknown attributes are keyed with FirstCharUpper, the form that the
                        // "Uid" check in WriteXml looks for.
                        default : xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value); break;
                    }
                }
                catch
                {
                    // Whatever a case threw, the raw text is stored by indexer, so it overwrites
                    // any earlier entry under the same key instead of adding a second one.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            if (isEmpty)
            {
                return;
            }
            // Each child's LoadFromXml consumes that child's whole subtree, so the next EndElement
            // seen here closes this element. Text and other node types are skipped.
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement)
                {
                    return;
                }
                if (r.NodeType != XmlNodeType.Element)
                {
                    continue;
                }
                // The element name alone picks the class. Children are not checked against Meta's
                // child list.
                AciBase mo = ClassFactory.CreateObject(r.Name);
                child.Add(mo);
                mo.LoadFromXml(r, Acihandle);
            }
        }

        public override string MakeRn()
        {
            // For name "blk1" this gives "fexblk-blk1". A null name gives "fexblk-", because
            // string.Format writes null as empty.
            return(string.Format(@"fexblk-{0}", name));
        }

        public string MakePDn()
        {
            // With no arguments, string.Format returns the fixed text "None" unchanged.
            return string.Format(@"None");
        }

        public static string[] AccessPrivilege = { "access-connectivity-l2", "access-equipment", "admin"};
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{"0-4294967295"});
        /// <summary>
        /// The "101-164" range and the named value "defaultValue" match the From setter's regex.
        /// </summary>
        public static readonly AciPropertyMeta FromMeta = new AciPropertyMeta("From", "from", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[]{"defaultValue"}, new string[]{"101-164"});
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[]{"0-4294967295"});
        /// <summary>
        /// No setter enforces this timestamp pattern, because ModTs has no setter and LoadFromXml
        /// copies the text as it comes.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{"defaultValue", "never"}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, @"[\-\.:_a-zA-Z0-9]{1,64}", new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{"0-4294967295"});
        /// <summary>
        /// Accepts up to three comma-separated words, such as "created,modified", or an empty
        /// string.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta ToMeta = new AciPropertyMeta("To", "to", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[]{"defaultValue"}, new string[]{"101-164"});
        public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta("Uid", "uid", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});

        /// <summary>
        /// The rn pattern "fexblk-{name}" agrees with MakeRn. The empty child list allows no
        /// contained classes, even though LoadFromXml itself accepts any child element.
        /// </summary>
        public static readonly AciMoMeta @Meta = new AciMoMeta("InfraConnFexBlk", "infraConnFexBlk", @"fexblk-{name}", _VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput, new string[]{}, new string[]{ "access-connectivity-l2", "access-equipment", "admin"}, new AciPropertyMeta[] {DnMeta, FromMeta, LcOwnMeta, ModTsMeta, NameMeta, RnMeta, StatusMeta, ToMeta, UidMeta});
    }
}
