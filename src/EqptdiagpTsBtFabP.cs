/*
 * Models one managed object of class eqptdiagpTsBtFabP, whose relative name is "btFpDiags-"
 * followed by its name, and moves it to and from XML. The static meta fields describe each
 * property's XML name, type, access kind, pattern and allowed values, and Meta groups them for the
 * whole class. Each writable property setter checks the value against its RegularExpression
 * attribute and then sets one bit in the inherited dirtyMask0. WriteXml reads those bits in Dirty
 * mode so it emits only changed attributes. LoadFromXml fills the fields straight from attributes,
 * without validation or dirty bits, and keeps unknown or unparsable attributes in xtraProperty
 * before it recurses into child elements through ClassFactory.
 */
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using System.Linq;
using System.Xml;
using System.ComponentModel.DataAnnotations;
namespace Calranex.Aci
{
    /// <summary>
    /// Read-only values (actnFailBm, childAction, freq, lcOwn, modTs, uid) have no setters, so only
    /// LoadFromXml changes them, and WriteXml emits them only when the option is All.
    /// </summary>
    public class EqptdiagpTsBtFabP : ManagedObject
    {

        /// <summary>
        /// Backing fields keep attribute text exactly as received; uid is the only field parsed
        /// into a number.
        /// </summary>
        private string actnFailBm;
        private string adminSt;
        private string childAction;
        private string descr;
        private string diagsBm;
        private string freq;
        private string fullBm;
        private string lcOwn;
        private string modTs;
        private string name;
        private string ownerKey;
        private string ownerTag;
        private UInt16 uid;
        /// <summary>
        /// Each writable property owns one bit of dirtyMask0 from 0x10 up. WriteXml also tests bits
        /// 0x1, 0x2, 0x4 and 0x8 for dn, rn, status and the extra properties.
        /// </summary>
        private const UInt32 FLD_MASK0_ADMINST = 0x10u;
        private const UInt32 FLD_MASK0_DESCR = 0x20u;
        private const UInt32 FLD_MASK0_DIAGSBM = 0x40u;
        private const UInt32 FLD_MASK0_FULLBM = 0x80u;
        private const UInt32 FLD_MASK0_NAME = 0x100u;
        private const UInt32 FLD_MASK0_OWNERKEY = 0x200u;
        private const UInt32 FLD_MASK0_OWNERTAG = 0x400u;
        /// <summary>
        /// 0x7FF sets the low eleven bits: the four shared bits 0x1 to 0x8 plus the seven property
        /// bits 0x10 to 0x400.
        /// </summary>
        private const UInt32 FLD_MASK0 = 0x7FFu;

        /// <summary>
        /// Holds the same privilege names that are passed to Meta below.
        /// </summary>
        public static string[] AccessPrivilege = { "admin", "fabric-connectivity-mgmt", "fabric-equipment", "fabric-protocol-ops", "ops" };
        /// <summary>
        /// Arguments in order are property name, XML attribute name, CLR type, version, access
        /// kind, two optional bounds, a value pattern, named values and a numeric range. This
        /// pattern allows up to three comma-separated tokens, for example "none,port".
        /// </summary>
        public static readonly AciPropertyMeta ActnFailBmMeta = new AciPropertyMeta("ActnFailBm", "actnFailBm", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|none|port),){0,2}(defaultValue|none|port){0,1}", new string[] {  }, new string[] { "0-4294967295" });
        /// <summary>
        /// AdminSt has no pattern here, only the four named values, and the RegularExpression
        /// attribute on the property matches exactly those four.
        /// </summary>
        public static readonly AciPropertyMeta AdminStMeta = new AciPropertyMeta("AdminSt", "adminSt", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { "defaultValue", "start", "stop", "suspend" }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta DiagsBmMeta = new AciPropertyMeta("DiagsBm", "diagsBm", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((defaultValue|none|port),){0,2}(defaultValue|none|port){0,1}", new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0x0, 0x100, null, new string[] {  }, new string[] { "0-4294967295" });
        /// <summary>
        /// Freq accepts either a duration string matching the pattern or one of the listed named
        /// intervals.
        /// </summary>
        public static readonly AciPropertyMeta FreqMeta = new AciPropertyMeta("Freq", "freq", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"[0-9]*:(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])(\.([0-9]{3})?)", new string[] { "defaultValue", "every10mins", "every12hrs", "every1day", "every1hr", "every1week", "every2hrs", "every30mins", "every4hrs", "every4weeks", "every5mins", "every8hrs", "one-shot" }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta FullBmMeta = new AciPropertyMeta("FullBm", "fullBm", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((defaultValue|none|port),){0,2}(defaultValue|none|port){0,1}", new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { "0-4294967295" });
        /// <summary>
        /// Naming access marks name as the key inside the relative name. The 1 to 64 length matches
        /// the RegularExpression attribute on Name.
        /// </summary>
        public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, @"[\-\.:_a-zA-Z0-9]{1,64}", new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta OwnerKeyMeta = new AciPropertyMeta("OwnerKey", "ownerKey", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta OwnerTagMeta = new AciPropertyMeta("OwnerTag", "ownerTag", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,64}", new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0x0, 0x100, null, new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta("Uid", "uid", typeof(UInt16), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });

        /// <summary>
        /// The "btFpDiags-{name}" template agrees with the string built by MakeRn, and the property
        /// array lists all fifteen meta fields in alphabetical order.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("EqptdiagpTsBtFabP", "eqptdiagpTsBtFabP", "btFpDiags-{name}", _VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput, new string[] { "FaultDelegate"}, new string[] { "admin", "fabric-connectivity-mgmt", "fabric-equipment", "fabric-protocol-ops", "ops" }, new AciPropertyMeta[] { EqptdiagpTsBtFabP.ActnFailBmMeta, EqptdiagpTsBtFabP.AdminStMeta, EqptdiagpTsBtFabP.DescrMeta, EqptdiagpTsBtFabP.DiagsBmMeta, EqptdiagpTsBtFabP.DnMeta, EqptdiagpTsBtFabP.FreqMeta, EqptdiagpTsBtFabP.FullBmMeta, EqptdiagpTsBtFabP.LcOwnMeta, EqptdiagpTsBtFabP.ModTsMeta, EqptdiagpTsBtFabP.NameMeta, EqptdiagpTsBtFabP.OwnerKeyMeta, EqptdiagpTsBtFabP.OwnerTagMeta, EqptdiagpTsBtFabP.RnMeta, EqptdiagpTsBtFabP.StatusMeta, EqptdiagpTsBtFabP.UidMeta }) ;

        public EqptdiagpTsBtFabP()
        {
        }

        /// <summary>
        /// Links both ways: the parent is recorded first, then this object adds itself to the
        /// parent's children. pMo must be non-null because AddManagedObject is called on it.
        /// </summary>
        public EqptdiagpTsBtFabP(ManagedObject pMo)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Sets all eleven bits, so a later Dirty write emits dn, rn, status, the extra properties
        /// and every writable property. Read-only attributes are still left out in that mode.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }

        public string ActnFailBm
        {
            get
            {
                return this.actnFailBm;
            }
        }

        [RegularExpression(@"^(defaultValue|start|stop|suspend)$")]
        public string AdminSt
        {
            get
            {
                return this.adminSt;
            }

            set
            {
                // Validation runs before the bit is set and the field is stored, so a rejected
                // value throws ValidationException and leaves both the mask and the old value
                // unchanged. As with RegularExpressionAttribute generally, a null or empty value
                // passes without a pattern match.
                Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "AdminSt"});
                dirtyMask0 |= FLD_MASK0_ADMINST;
                this.adminSt = value;
            }
        }        

        /// <summary>
        /// Has no setter, so LoadFromXml is the only code that assigns childAction.
        /// </summary>
        protected internal string ChildAction
        {
            get
            {
                return this.childAction;
            }
        }

        [RegularExpression(@"^[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}$")]
        public string Descr
        {
            get
            {
                return this.descr;
            }

            set
            {
                // The pattern allows up to 128 characters from a fixed set. Characters outside
                // that set, such as a double quote or a letter outside a-z and A-Z, make the
                // setter throw.
                Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "Descr"});
                dirtyMask0 |= FLD_MASK0_DESCR;
                this.descr = value;
            }
        }

        [RegularExpression(@"^((defaultValue|none|port),){0,2}(defaultValue|none|port){0,1}$")]
        public string DiagsBm
        {
            get
            {
                return this.diagsBm;
            }

            set
            {
                Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "DiagsBm"});
                dirtyMask0 |= FLD_MASK0_DIAGSBM;
                this.diagsBm = value;
            }
        }

        public string Freq
        {
            get
            {
                return this.freq;
            }
        }

        [RegularExpression(@"^((defaultValue|none|port),){0,2}(defaultValue|none|port){0,1}$")]
        public string FullBm
        {
            get
            {
                return this.fullBm;
            }

            set
            {
                Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "FullBm"});
                dirtyMask0 |= FLD_MASK0_FULLBM;
                this.fullBm = value;
            }
        }

        public string LcOwn
        {
            get
            {
                return this.lcOwn;
            }
        }

        public string ModTs
        {
            get
            {
                return this.modTs;
            }
        }

        /// <summary>
        /// Name feeds MakeRn, so changing it changes the relative name this object reports.
        /// </summary>
        [RegularExpression(@"^[\-\.:_a-zA-Z0-9]{1,64}$")]
        public string Name
        {
            get
            {
                return this.name;
            }

            set
            {
                // Setting NAME marks name as changed, but it does not mark rn (0x2); a Dirty write
                // will not re-emit rn unless rn is already dirty.
                Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "Name"});
                dirtyMask0 |= FLD_MASK0_NAME;
                this.name = value;
            }
        }

        [RegularExpression(@"^[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}$")]
        public string OwnerKey
        {
            get
            {
                return this.ownerKey;
            }

            set
            {
                Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "OwnerKey"});
                dirtyMask0 |= FLD_MASK0_OWNERKEY;
                this.ownerKey = value;
            }
        }

        [RegularExpression(@"^[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,64}$")]
        public string OwnerTag
        {
            get
            {
                return this.ownerTag;
            }

            set
            {
                Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "OwnerTag"});
                dirtyMask0 |= FLD_MASK0_OWNERTAG;
                this.ownerTag = value;
            }
        }

        /// <summary>
        /// Filled only by LoadFromXml through XmlConvert.ToUInt16. A value that fails to parse ends
        /// up in xtraProperty instead, and this field keeps its previous value.
        /// </summary>
        public UInt16 Uid
        {
            get
            {
                return this.uid;
            }
        }
        /// <summary>
        /// Appends straight to the child list; unlike the parent constructor, it does not set this
        /// object as the child's parent.
        /// </summary>
        public void AddChild(ManagedObject mo)
        { child.Add(mo); }

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "eqptdiagpTsBtFabP", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // In Dirty mode an unchanged object writes nothing at all, not even its start element
            // or its children.
            if ((option == WriteXmlOption.Dirty) && !IsDirty())
            return;
            w.WriteStartElement(localName);
            // This All-only guard recurs for actnFailBm, childAction, freq, lcOwn and modTs. Any
            // option other than All or Dirty still writes dn, rn, status and the writable
            // attributes, but it skips the read-only ones.
            if (option == WriteXmlOption.All)
            w.WriteAttributeString("actnFailBm", this.actnFailBm);
            if (option != WriteXmlOption.Dirty || 0 != (dirtyMask0 & FLD_MASK0_ADMINST))
            w.WriteAttributeString("adminSt", this.adminSt);
            if (option == WriteXmlOption.All)
            w.WriteAttributeString("childAction", this.childAction);
            if (option != WriteXmlOption.Dirty || 0 != (dirtyMask0 & FLD_MASK0_DESCR))
            w.WriteAttributeString("descr", this.descr);
            if (option != WriteXmlOption.Dirty || 0 != (dirtyMask0 & FLD_MASK0_DIAGSBM))
            w.WriteAttributeString("diagsBm", this.diagsBm);

            // The base bits 0x1, 0x2 and 0x4 gate dn, rn and status, so a Dirty write includes
            // them only when they are marked.
            if (option != WriteXmlOption.Dirty || 0 != (dirtyMask0 & 0x1u))
            w.WriteAttributeString("dn", this.dn);
            if (option == WriteXmlOption.All)
            w.WriteAttributeString("freq", this.freq);
            if (option != WriteXmlOption.Dirty || 0 != (dirtyMask0 & FLD_MASK0_FULLBM))
            w.WriteAttributeString("fullBm", this.fullBm);
            if (option == WriteXmlOption.All)
            w.WriteAttributeString("lcOwn", this.lcOwn);
            if (option == WriteXmlOption.All)
            w.WriteAttributeString("modTs", this.modTs);
            if (option != WriteXmlOption.Dirty || 0 != (dirtyMask0 & FLD_MASK0_NAME))
            w.WriteAttributeString("name", this.name);
            if (option != WriteXmlOption.Dirty || 0 != (dirtyMask0 & FLD_MASK0_OWNERKEY))
            w.WriteAttributeString("ownerKey", this.ownerKey);
            if (option != WriteXmlOption.Dirty || 0 != (dirtyMask0 & FLD_MASK0_OWNERTAG))
            w.WriteAttributeString("ownerTag", this.ownerTag);

            // When rn is empty but dn is set, the regex removes everything up to the last "/" that
            // is outside square brackets. For example, "a/b/node-[x/y]" gives "node-[x/y]": the
            // "/" inside the brackets leaves the balancing group d open, so the conditional fails
            // and the match stops at the earlier slash.
            if (option != WriteXmlOption.Dirty || 0 != (dirtyMask0 & 0x2u))
            w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);

            if (option != WriteXmlOption.Dirty || 0 != (dirtyMask0 & 0x4u))
            w.WriteAttributeString("status", this.status);
            // A uid attribute that failed to parse is kept in xtraProperty as "Uid". Skipping the
            // field here means the loop below writes that raw text as "uid", and the attribute is
            // not written twice.
            if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("Uid"))
            w.WriteAttributeString("uid", XmlConvert.ToString(this.uid));
            // Extra properties are stored with an upper-case first letter and written back with it
            // lowered, so an attribute read as "fooBar" is written again as "fooBar".
            if (option != WriteXmlOption.Dirty || 0 != (dirtyMask0 & 0x8u))
            {
                foreach (string k in xtraProperty.Keys)
                {
                    w.WriteAttributeString(Utils.FirstCharLower(k), xtraProperty[k]);
                }
            }
            // Children are written inside this element before it closes, each one receiving the
            // same option.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Captured before moving through attributes, because IsEmptyElement reports on the
            // element node, not on an attribute.
            bool isEmpty = r.IsEmptyElement;
            SetHandle(Acihandle);
            // Attributes are applied in document order, straight to the fields, without validation
            // and without touching dirtyMask0.
            while (r.MoveToNextAttribute())
            {
                // If any case throws, for example uid="70000" overflowing UInt16, the catch stores
                // the raw text under the capitalised name ("Uid"), and parsing goes on with the
                // next attribute.
                try
                {
                    switch (r.Name)
                    {
                        case "actnFailBm":
                            this.actnFailBm = r.Value;
                            break;
                        case "adminSt":
                            this.adminSt = r.Value;
                            break;
                        case "childAction":
                            this.childAction = r.Value;
                            break;
                        case "descr":
                            this.descr = r.Value;
                            break;
                        case "diagsBm":
                            this.diagsBm = r.Value;
                            break;
                        case "dn":
                            this.dn = r.Value;
                            break;
                        case "freq":
                            this.freq = r.Value;
                            break;
                        case "fullBm":
                            this.fullBm = r.Value;
                            break;
                        case "lcOwn":
                            this.lcOwn = r.Value;
                            break;
                        case "modTs":
                            this.modTs = r.Value;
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
                            // An empty rn is rebuilt from dn with the same bracket-aware regex
                            // that WriteXml uses. This works only if dn appeared earlier among the
                            // attributes; otherwise the old dn value is used.
                            this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        case "status":
                            this.status = r.Value;
                            break;
                        case "uid":
                            this.uid = XmlConvert.ToUInt16(r.Value);
                            break;

                        default:
                            // Unknown attributes are kept under their name with the first
                            // character raised, so WriteXml can emit them again.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch (Exception)
                {
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // A self-closing element has no children and no end tag, so reading stops here.
            if (isEmpty)
            return;
            // Reading continues until this element's end tag. Text, whitespace and other
            // non-element nodes are skipped.
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement)
                    break;
                if (r.NodeType != XmlNodeType.Element)
                continue;
                // Each child element is created from its tag name and added to the list before it
                // is loaded. Its own LoadFromXml then consumes its subtree, so this loop resumes
                // after the child's end tag.
                AciBase child = ClassFactory.CreateObject(r.Name);
                this.child.Add(child);
                child.LoadFromXml(r, Acihandle);
            }
        }

        public override string MakeRn()
        {
            // Builds the relative name from name; a null name gives just "btFpDiags-".
            return string.Format("btFpDiags-{0}",name);
        }

        public string MakePDn()
        {
            // Always returns the literal text "None", whatever the object's state.
            return string.Format("None");
        }
        static Dictionary<string, int> propertyIndex;
    }
}
