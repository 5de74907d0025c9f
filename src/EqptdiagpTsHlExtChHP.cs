/*
 * Holds one managed object of type eqptdiagpTsHlExtChHP, with static metadata describing each
 * attribute and private fields that mirror them. Writable properties check each new value against
 * a regular expression before storing it, then set a bit in the inherited dirtyMask0. WriteXml
 * reads that mask to decide which attributes a Dirty write emits. LoadFromXml fills the fields
 * straight from XML attributes, keeps unknown or unparsable attributes in xtraProperty, and builds
 * child objects through ClassFactory. The relative name is "hlEHpDiags-" followed by Name, as
 * built by MakeRn.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using System.Linq;
using System.Xml;
using Microsoft.CSharp.RuntimeBinder;
using System.Dynamic;
using System.Runtime.CompilerServices;

//
//  This file was auto-generated. Do not modify.
//


namespace Calranex.Aci
{
    /// <summary>
    /// dn, rn, status, child, xtraProperty and dirtyMask0 are used here but declared nowhere in
    /// this class, so they come from ManagedObject.
    /// </summary>
    public class EqptdiagpTsHlExtChHP : ManagedObject
    {
        /// <summary>
        /// The same five privilege names are repeated in the AciMoMeta built below; the two lists
        /// are separate arrays, so editing one leaves the other as it is.
        /// </summary>
        public static string[] AccessPrivilege = {"access-connectivity-l1","access-equipment","access-protocol-ops","admin","ops",};
        /// <summary>
        /// ActnFailBm, DiagsBm and FullBm share one pattern: up to three comma-separated entries
        /// from defaultValue, none and port, so "none,port" and the empty string both match.
        /// </summary>
        public static readonly AciPropertyMeta ActnFailBmMeta = new AciPropertyMeta("ActnFailBm", "actnFailBm", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|none|port),){0,2}(defaultValue|none|port){0,1}", new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta AdminStMeta = new AciPropertyMeta("AdminSt", "adminSt", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"defaultValue","start","stop","suspend"}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta DiagsBmMeta = new AciPropertyMeta("DiagsBm", "diagsBm", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((defaultValue|none|port),){0,2}(defaultValue|none|port){0,1}", new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// The Freq property attribute folds this pattern and the keyword list into one
        /// alternation, so a change here has to be copied there by hand to keep the two in step.
        /// </summary>
        public static readonly AciPropertyMeta FreqMeta = new AciPropertyMeta("Freq", "freq", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[0-9]*:(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])(\.([0-9]{3})?)", new string[] {"defaultValue","every10mins","every12hrs","every1day","every1hr","every1week","every2hrs","every30mins","every4hrs","every4weeks","every5mins","every8hrs","one-shot"}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta FullBmMeta = new AciPropertyMeta("FullBm", "fullBm", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((defaultValue|none|port),){0,2}(defaultValue|none|port){0,1}", new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue","implicit","local","policy","replica","resolveOnBehalf"}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue","never"}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, @"[\-\.:_a-zA-Z0-9]{1,64}", new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta OwnerKeyMeta = new AciPropertyMeta("OwnerKey", "ownerKey", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta OwnerTagMeta = new AciPropertyMeta("OwnerTag", "ownerTag", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,64}", new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// The meta type is ushort, matching the uid field and the XmlConvert.ToUInt16 parse in
        /// LoadFromXml.
        /// </summary>
        public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta("Uid", "uid", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// Lists fifteen property metas, one per meta field above, plus the rn template
        /// "hlEHpDiags-{name}" that MakeRn fills in; childAction has no entry here.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("EqptdiagpTsHlExtChHP", "eqptdiagpTsHlExtChHP", "hlEHpDiags-{name}", _VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput, new string[] {"FaultDelegate"}, new string[] {"access-connectivity-l1","access-equipment","access-protocol-ops","admin","ops"}, new AciPropertyMeta[]{ActnFailBmMeta, AdminStMeta, DescrMeta, DiagsBmMeta, DnMeta, FreqMeta, FullBmMeta, LcOwnMeta, ModTsMeta, NameMeta, OwnerKeyMeta, OwnerTagMeta, RnMeta, StatusMeta, UidMeta});
        private string actnFailBm;
        private string adminSt;
        /// <summary>
        /// childAction has no meta and no setter; LoadFromXml is the only place it gets a value,
        /// and only All output writes it.
        /// </summary>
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
        private ushort uid;
        /// <summary>
        /// Bits 4 to 11 mark the eight writable fields declared here; bits 0 to 3 appear as plain
        /// literals in WriteXml for dn, rn, status and the extra attributes.
        /// </summary>
        private const UInt32 FLD_MASK0_ADMINST = (UInt32)1u<<4;
        private const UInt32 FLD_MASK0_DESCR = (UInt32)1u<<5;
        private const UInt32 FLD_MASK0_DIAGSBM = (UInt32)1u<<6;
        private const UInt32 FLD_MASK0_FREQ = (UInt32)1u<<7;
        private const UInt32 FLD_MASK0_FULLBM = (UInt32)1u<<8;
        private const UInt32 FLD_MASK0_NAME = (UInt32)1u<<9;
        private const UInt32 FLD_MASK0_OWNERKEY = (UInt32)1u<<10;
        private const UInt32 FLD_MASK0_OWNERTAG = (UInt32)1u<<11;
        /// <summary>
        /// 0xfff sets bits 0 through 11, which covers every bit WriteXml tests.
        /// </summary>
        private const UInt32 FLD_MASK0 = (UInt32)0xfffu;
        private static Dictionary<string, int> propertyIndex;

        /// <summary>
        /// Leaves every string field null and uid at 0 until a setter or LoadFromXml fills them.
        /// </summary>
        public EqptdiagpTsHlExtChHP() : base()
        {
        }

        /// <summary>
        /// Sets the parent link first and only then registers with pMo, so the link is already in
        /// place when pMo.AddManagedObject runs.
        /// </summary>
        public EqptdiagpTsHlExtChHP(ManagedObject pMo) : this()
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Assigns the whole mask instead of OR-ing bits, so fields, dn, rn, status and the extra
        /// attributes all count as changed for the next Dirty write.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// No setter, so this value only arrives through LoadFromXml.
        /// </summary>
        public string ActnFailBm
        {
            get
            {
                return actnFailBm;
            }
        }

        /// <summary>
        /// RegularExpressionAttribute treats null and the empty string as valid, so only non-empty
        /// values other than the four listed words are rejected.
        /// </summary>
        [RegularExpression(@"^(defaultValue|start|stop|suspend)$")]
        public string AdminSt
        {
            get
            {
                return adminSt;
            }

            set
            {
                // Validator.ValidateProperty throws ValidationException on a mismatch before the
                // mask or field is touched, so a rejected value leaves both unchanged.
                Validator.ValidateProperty(value, new ValidationContext(this, null, null){MemberName = "AdminSt"});
                dirtyMask0 |= FLD_MASK0_ADMINST;
                adminSt = value;
            }
        }

        protected internal string ChildAction
        {
            get
            {
                return childAction;
            }
        }

        /// <summary>
        /// Up to 128 characters from the listed set, which leaves out quotes, angle brackets,
        /// square brackets, the equals sign, the caret and the backtick; "a&lt;b" is rejected.
        /// </summary>
        [RegularExpression(@"^[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}$")]
        public string Descr
        {
            get
            {
                return descr;
            }

            set
            {
                Validator.ValidateProperty(value, new ValidationContext(this, null, null){MemberName = "Descr"});
                dirtyMask0 |= FLD_MASK0_DESCR;
                descr = value;
            }
        }

        /// <summary>
        /// "none,port,port" passes; "none,port,port,none" fails, since at most two comma-terminated
        /// entries may come before the last one.
        /// </summary>
        [RegularExpression(@"^((defaultValue|none|port),){0,2}(defaultValue|none|port){0,1}$")]
        public string DiagsBm
        {
            get
            {
                return diagsBm;
            }

            set
            {
                Validator.ValidateProperty(value, new ValidationContext(this, null, null){MemberName = "DiagsBm"});
                dirtyMask0 |= FLD_MASK0_DIAGSBM;
                diagsBm = value;
            }
        }

        [RegularExpression(@"^([0-9]*:(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])(\.([0-9]{3})?)|defaultValue|every10mins|every12hrs|every1day|every1hr|every1week|every2hrs|every30mins|every4hrs|every4weeks|every5mins|every8hrs|one-shot)$")]
        public string Freq
        {
            get
            {
                return freq;
            }

            set
            {
                // The pattern needs a digit run, then hh:mm:ss with hours 00 to 23, then a dot
                // with optional milliseconds, for example "1:12:00:00.000" or "0:00:30:00.". The
                // named values listed in FreqMeta, such as "every1hr", are accepted as well.
                Validator.ValidateProperty(value, new ValidationContext(this, null, null){MemberName = "Freq"});
                dirtyMask0 |= FLD_MASK0_FREQ;
                freq = value;
            }
        }

        [RegularExpression(@"^((defaultValue|none|port),){0,2}(defaultValue|none|port){0,1}$")]
        public string FullBm
        {
            get
            {
                return fullBm;
            }

            set
            {
                Validator.ValidateProperty(value, new ValidationContext(this, null, null){MemberName = "FullBm"});
                dirtyMask0 |= FLD_MASK0_FULLBM;
                fullBm = value;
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
        /// Name feeds MakeRn, so these 1 to 64 letters, digits, hyphens, dots, colons and
        /// underscores bound the rn suffix; an empty or null value still passes the attribute
        /// check.
        /// </summary>
        [RegularExpression(@"^[\-\.:_a-zA-Z0-9]{1,64}$")]
        public string Name
        {
            get
            {
                return name;
            }

            set
            {
                Validator.ValidateProperty(value, new ValidationContext(this, null, null){MemberName = "Name"});
                dirtyMask0 |= FLD_MASK0_NAME;
                name = value;
            }
        }

        [RegularExpression(@"^[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}$")]
        public string OwnerKey
        {
            get
            {
                return ownerKey;
            }

            set
            {
                Validator.ValidateProperty(value, new ValidationContext(this, null, null){MemberName = "OwnerKey"});
                dirtyMask0 |= FLD_MASK0_OWNERKEY;
                ownerKey = value;
            }
        }

        /// <summary>
        /// Same character set as OwnerKey, but the limit is 64 rather than 128.
        /// </summary>
        [RegularExpression(@"^[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,64}$")]
        public string OwnerTag
        {
            get
            {
                return ownerTag;
            }

            set
            {
                Validator.ValidateProperty(value, new ValidationContext(this, null, null){MemberName = "OwnerTag"});
                dirtyMask0 |= FLD_MASK0_OWNERTAG;
                ownerTag = value;
            }
        }

        /// <summary>
        /// Parsed with XmlConvert.ToUInt16, so the field holds 0 to 65535; text outside that range
        /// ends up in xtraProperty instead.
        /// </summary>
        public ushort Uid
        {
            get
            {
                return uid;
            }
        }

        /// <summary>
        /// Appends to the inherited child collection only; unlike the parent constructor, it does
        /// not call SetParentManagedObject on mo.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            child.Add(mo);
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            // Supplies the class's own XML element name.
            WriteXml(w, "eqptdiagpTsHlExtChHP", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // A Dirty write of an object that reports no changes emits nothing at all, not even an
            // empty element.
            if (option == WriteXmlOption.Dirty && !IsDirty()) return;
            w.WriteStartElement(localName);
            // Read-only values appear only in All output. A Dirty write never includes
            // them, whatever the mask holds.
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("actnFailBm", actnFailBm);
            }
            // Any option other than Dirty writes this attribute; Dirty writes it only after the
            // AdminSt setter or MarkDirty has set its bit.
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_ADMINST) != 0))
            {
                w.WriteAttributeString("adminSt", adminSt);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("childAction", childAction);
            }
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_DESCR) != 0))
            {
                w.WriteAttributeString("descr", descr);
            }
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_DIAGSBM) != 0))
            {
                w.WriteAttributeString("diagsBm", diagsBm);
            }
            // Bit 0 has no named constant; in this class only MarkDirty sets it.
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & 1u) != 0))
            {
                w.WriteAttributeString("dn", dn);
            }
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_FREQ) != 0))
            {
                w.WriteAttributeString("freq", freq);
            }
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_FULLBM) != 0))
            {
                w.WriteAttributeString("fullBm", fullBm);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("lcOwn", lcOwn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("modTs", modTs);
            }
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_NAME) != 0))
            {
                w.WriteAttributeString("name", name);
            }
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_OWNERKEY) != 0))
            {
                w.WriteAttributeString("ownerKey", ownerKey);
            }
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_OWNERTAG) != 0))
            {
                w.WriteAttributeString("ownerTag", ownerTag);
            }
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & 2u) != 0))
            {
                // Same dn-to-rn fallback as in LoadFromXml. The balancing group d counts open
                // square brackets, so a match can only end at a slash outside brackets. Being
                // greedy, it takes the last such slash: "uni/x-[a/b]/hlEHpDiags-y" gives
                // "hlEHpDiags-y".
                w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && ! string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            }
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & 4u) != 0))
            {
                w.WriteAttributeString("status", status);
            }
            // Skipped when xtraProperty already holds "Uid", which happens when LoadFromXml could
            // not parse the uid text; the loop below then writes that raw text as "uid", so
            // writing the field as well would repeat the attribute.
            if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("Uid"))
            {
                w.WriteAttributeString("uid", XmlConvert.ToString(uid));
            }
            // Bit 3 gates all extra attributes as one group, so a Dirty write emits either all of
            // them or none.
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & 8u) != 0))
            {
                foreach (string key in xtraProperty.Keys)
                {
                    // Keys were stored through FirstCharUpper at load and go back out through
                    // FirstCharLower, so an attribute read as "fooBar" is kept as "FooBar" and
                    // written as "fooBar".
                    w.WriteAttributeString(Utils.FirstCharLower(key), xtraProperty[key]);
                }
            }
            // Children come after every attribute because XmlWriter cannot add attributes to an
            // element once its content has started.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Captured before moving onto attributes, because once the reader sits on an attribute
            // IsEmptyElement no longer describes the element.
            bool isEmptyElement = r.IsEmptyElement;
            SetHandle(Acihandle);
            // Each case assigns straight to a field, so none of the setter checks run and loading
            // sets no dirty bits.
            while (r.MoveToNextAttribute())
            {
                try
                {
                    switch (r.Name)
                    {
                        case "actnFailBm" :
                            actnFailBm = r.Value;
                            break;

                        case "adminSt" :
                            adminSt = r.Value;
                            break;

                        case "childAction" :
                            childAction = r.Value;
                            break;

                        case "descr" :
                            descr = r.Value;
                            break;

                        case "diagsBm" :
                            diagsBm = r.Value;
                            break;

                        case "dn" :
                            dn = r.Value;
                            break;

                        case "freq" :
                            freq = r.Value;
                            break;

                        case "fullBm" :
                            fullBm = r.Value;
                            break;

                        case "lcOwn" :
                            lcOwn = r.Value;
                            break;

                        case "modTs" :
                            modTs = r.Value;
                            break;

                        case "name" :
                            name = r.Value;
                            break;

                        case "ownerKey" :
                            ownerKey = r.Value;
                            break;

                        case "ownerTag" :
                            ownerTag = r.Value;
                            break;

                        case "rn" :
                            // When rn is empty but dn was already read, rn is taken from the last
                            // segment of dn. The pattern strips everything up to the final slash,
                            // so "a/b/hlEHpDiags-x" gives "hlEHpDiags-x". This only works if dn
                            // comes before rn in the attribute order; otherwise the empty value
                            // is kept.
                            rn = string.IsNullOrEmpty(r.Value) && ! string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;

                        case "status" :
                            status = r.Value;
                            break;

                        case "uid" :
                            // XmlConvert.ToUInt16 throws on text that is not a number or exceeds
                            // 65535, such as "70000"; the catch below then keeps the raw text.
                            uid = XmlConvert.ToUInt16(r.Value);
                            break;

                        default:
                            // Unknown attributes are kept under a capitalized name, so "fooBar" is
                            // stored as "FooBar".
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch (Exception)
                {
                    // Any exception from a case above, such as a bad uid, lands here. The raw text
                    // is stored under the capitalized attribute name, and reading goes on with the
                    // next attribute.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // A self-closing element has no children and no end tag, so reading further would
            // consume nodes that belong to the parent.
            if (isEmptyElement) return;
            // Text, whitespace and comments are skipped, and the first end element met closes this
            // object. This relies on each child's LoadFromXml consuming its own subtree through
            // its end tag.
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement)
                {
                    return;
                }
                else if (r.NodeType != XmlNodeType.Element)
                {
                    continue;
                }

                // The element name picks the class to create; the child is added to child before
                // its own attributes and children are loaded.
                AciBase _ChildFtmBase = ClassFactory.CreateObject(r.Name);
                child.Add(_ChildFtmBase);
                _ChildFtmBase.LoadFromXml(r, Acihandle);
            }
        }

        public override string MakeRn()
        {
            // A null or empty name gives just "hlEHpDiags-" with nothing after it.
            return String.Format("hlEHpDiags-{0}", name);
        }

        public string MakePDn()
        {
            // Returns the literal text "None" whether or not a parent was set through the
            // constructor.
            return String.Format("None");
        }
    }
}
