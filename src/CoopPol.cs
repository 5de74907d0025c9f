/*
 * Models a policy object that is read from and written back to XML under the element name coopPol.
 * LoadFromXml copies known attributes into private fields, keeps unknown ones in xtraProperty, and
 * builds child objects through ClassFactory. WriteXml emits the same attributes, then the
 * children. The writable properties check each new value against their RegularExpression attribute
 * and set their own bit in the inherited dirtyMask0, so a Dirty write emits only what changed. The
 * static meta objects describe each property and give the pol-{name} naming pattern that MakeRn
 * follows.
 */
using System;
using System.Text.RegularExpressions;
using System.Xml;
using System.ComponentModel.DataAnnotations;

namespace Calranex.Aci
{
    public class CoopPol : ManagedObject
    {
        /// <summary>
        /// Has no setter, so it gets a value only from LoadFromXml, and WriteXml emits it only on a
        /// full write.
        /// </summary>
        private string childAction;
        private string descr;
        private string lcOwn;
        private string modTs;
        private string name;
        private string ownerKey;
        private string ownerTag;
        /// <summary>
        /// Stored as ushort, so a loaded uid must fit in 0..65535 or the parse in LoadFromXml
        /// fails.
        /// </summary>
        private ushort uid;
        /// <summary>
        /// This class owns bits 0x10 through 0x80 of dirtyMask0. WriteXml also tests the lower bits
        /// 0x1 (dn), 0x2 (rn), 0x4 (status) and 0x8 (extra properties), but no code in this class
        /// sets them.
        /// </summary>
        private const uint FLD_MASK0_DESCR = 0x10U; //16
        private const uint FLD_MASK0_NAME = 0x20U; //32
        private const uint FLD_MASK0_OWNERKEY = 0x40U; //64
        private const uint FLD_MASK0_OWNERTAG = 0x80U; //128
        /// <summary>
        /// Covers all eight bits, 0x1 through 0x80, so after MarkDirty a Dirty write emits every
        /// attribute that is guarded by a bit.
        /// </summary>
        private const uint FLD_MASK0 = 0xffU; //255

        public CoopPol()
        : base()
        {
        }

        /// <summary>
        /// Links both ways: it records the parent and also adds itself to the parent's list of
        /// objects, so the new object is reachable from the parent at once.
        /// </summary>
        public CoopPol(ManagedObject pMo)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Assigns the full mask rather than OR-ing it in. Since every bit is included, nothing
        /// already set is lost.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// [LOCAL] Children Action.
        /// Oper 	MIT+RW 	CoopAction
        /// </summary>
        protected internal string ChildAction
        {
            get
            {
                return childAction;
            }
        }

        /// <summary>
        /// [LOCAL] Description.
        /// Oper 	MIT+RW 	[ !#%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}
        /// </summary>
        [RegularExpression("^[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,128}$")]
        public string Descr
        {
            get
            {
                return descr;
            }

            set
            {
                // Validation runs before the assignment. A value that fails the pattern, for
                // example a 129-character description, throws and leaves both the field and the
                // dirty bit unchanged.
                Validator.ValidateProperty(value, new ValidationContext(this, null, null){ MemberName = "Descr"});
                descr = value;
                // OR-ing keeps the bits of other changed fields. The bit is set even when the new
                // value equals the old one.
                dirtyMask0 |= FLD_MASK0_DESCR;
            }
        }

        /// <summary>
        /// [LOCAL] None
        /// Oper 	MIT+R	defaultValue, implicit, local, policy, replica, resolveOnBehalf
        /// </summary>
        public string LcOwn
        {
            get
            {
                return lcOwn;
            }
        }

        /// <summary>
        /// [LOCAL] None
        /// Oper 	MIT+R	([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])(\.([0-9]){3})?(\+([0-5][0-9]):([0-5][0-9]))?
        /// </summary>
        public string ModTs
        {
            get
            {
                return modTs;
            }
        }

        /// <summary>
        /// [INEITHER] None
        /// Oper 	MIT+RW 	[\-\.:_a-zA-Z0-9]{1,64}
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
                // The pattern allows 1 to 64 letters, digits, '-', '.', ':' or '_'. "default"
                // passes, while "my pol" fails on the space. Name also feeds MakeRn, so changing
                // it changes the relative name.
                Validator.ValidateProperty(value, new ValidationContext(this, null, null){ MemberName = "Name"});
                name = value;
                dirtyMask0 |= FLD_MASK0_NAME;
            }
        }

        /// <summary>
        /// [LOCAL] Owner Key
        /// Oper 	MIT+RW 	[ !#%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}
        /// </summary>
        [RegularExpression("^[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,128}$")]
        public string OwnerKey
        {
            get
            {
                return ownerKey;
            }

            set
            {
                // Same check-then-assign order as Descr, with the same 128-character pattern.
                Validator.ValidateProperty(value, new ValidationContext(this, null, null){ MemberName = "OwnerKey"});
                ownerKey = value;
                dirtyMask0 |= FLD_MASK0_OWNERKEY;
            }
        }

        /// <summary>
        /// [LOCAL] Owner Tag
        /// Oper 	MIT+RW 	[ !#%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,64}
        /// </summary>
        [RegularExpression("^[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,64}$")]
        public string OwnerTag
        {
            get
            {
                return ownerTag;
            }

            set
            {
                // Same character set as OwnerKey, but limited to 64 characters.
                Validator.ValidateProperty(value, new ValidationContext(this, null, null){ MemberName = "OwnerTag"});
                ownerTag = value;
                dirtyMask0 |= FLD_MASK0_OWNERTAG;
            }
        }

        /// <summary>
        /// [LOCAL] None
        /// Oper 	MIT+R	
        /// </summary>
        public ushort Uid
        {
            get
            {
                return uid;
            }
        }

        public void AddChild(ManagedObject mo)
        {
            this.child.Add(mo);
        }

        /// <summary>
        /// Fixes the element name to coopPol. The other overload lets the same content be written
        /// under a different element name.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml( w, "coopPol", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // In Dirty mode an object that reports no changes writes nothing at all, not even an
            // empty element. Its children are then skipped too, because childWriteXml is never
            // reached.
            if (option == WriteXmlOption.Dirty && !IsDirty())
            {
                return;
            }
            w.WriteStartElement(localName);

            // childAction, lcOwn, modTs and uid have no dirty bit, so they are written only when
            // the option is All.
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("childAction", childAction);
            }
            // Any option other than Dirty writes descr unconditionally. Dirty writes it only if
            // bit 0x10 is set. Example: after only Descr is assigned, the mask holds 0x10, so a
            // Dirty write emits descr plus whatever lower bits the base has set.
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_DESCR) > 0)
            {
                w.WriteAttributeString("descr", descr);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x1U) > 0)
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
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_NAME) > 0)
            {
                w.WriteAttributeString("name", name);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_OWNERKEY) > 0)
            {
                w.WriteAttributeString("ownerKey", ownerKey);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_OWNERTAG) > 0)
            {
                w.WriteAttributeString("ownerTag", ownerTag);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x2U)>0)
            {
                // When rn is empty but dn is known, the regex strips the longest prefix that ends
                // in a '/' outside square brackets. The balancing group d counts open brackets,
                // and the conditional fails the match while any stay open. Example:
                // "uni/fabric/pol-default" becomes "pol-default", and "uni/x/ap-[a/b]" becomes
                // "ap-[a/b]".
                w.WriteAttributeString("rn", (string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn)) ?
                    Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x4U)>0)
            {
                w.WriteAttributeString("status", status);
            }
            // A uid that failed to parse is stored in xtraProperty as "Uid" and written by the
            // loop below. Skipping it here keeps the element from getting a duplicate uid
            // attribute.
            if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("Uid"))
            {
                w.WriteAttributeString("uid", XmlConvert.ToString(uid));
            }
            // Keys were stored through FirstCharUpper when loading and are passed through
            // FirstCharLower here when they are written.
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x8U)>0)
            {
                foreach (var key in xtraProperty.Keys)
                {
                    w.WriteAttributeString(Utils.FirstCharLower(key), xtraProperty[key]);
                }
            }
            // Children come after all attributes, because XmlWriter needs every attribute of an
            // element written before any child content.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Read before moving onto the attributes, since XmlReader reports IsEmptyElement as
            // false while it sits on an attribute node.
            var isEmptyElement = r.IsEmptyElement;

            // Set first so the same handle can be passed down to every child that is loaded below.
            SetHandle(Acihandle);
            while (r.MoveToNextAttribute())
            {
                try
                {
                    // Values go straight into the fields, bypassing the property setters. So
                    // loaded values are not validated, and this method sets no dirty bits.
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
                        case "name":
                            name = r.Value;
                            break;
                        case "ownerKey":
                            ownerKey = r.Value;
                            break;
                        case "ownerTag":
                            ownerTag = r.Value;
                            break;
                        case "rn":
                            // An empty rn is derived from dn with the same regex as in WriteXml.
                            // This works only if the dn attribute came earlier in the attribute
                            // order.
                            rn = (string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn)) ?
                                Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        case "status":
                            status = r.Value;
                            break;
                        case "uid":
                            // Throws on non-numeric or out-of-range text, which sends the value to
                            // the catch below.
                            uid = XmlConvert.ToUInt16(r.Value);
                            break;
                        default:
                            // Unknown attributes are kept so they are written back unchanged.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch
                {
                    // Any value that fails to parse, such as a uid outside 0..65535 or not
                    // numeric, is kept as an extra property rather than aborting the load.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }

            // An empty element has no child nodes, so the method returns with the reader still on
            // its last attribute.
            if(isEmptyElement)
            {
                return;
            }

            while(r.Read())
            {
                // Each child's LoadFromXml consumes its own subtree, so the first end tag seen at
                // this level closes this element.
                if(r.NodeType == XmlNodeType.EndElement)
                {
                    return;
                }
                
                // Text, comments and whitespace between child elements are ignored.
                if (r.NodeType != XmlNodeType.Element)
                {
                    continue;
                }

                // The child's class is chosen from its element name. It is added to the child list
                // and then fills itself from the reader.
                AciBase _child = ClassFactory.CreateObject(r.Name);

                child.Add(_child);
                _child.LoadFromXml(r, Acihandle);
            }
        }

        /// <summary>
        /// Builds the relative name from name. For example, name "default" gives "pol-default",
        /// matching the pattern in Meta.
        /// </summary>
        public override string MakeRn()
        {
            return string.Format("pol-{0}", name);
        }

        public string MakePDn()
        {
            // The parent path is a constant and does not depend on any field.
            return string.Format("uni/fabric");
        }

        /// <summary>
        /// Lists the same two privileges as Meta.
        /// </summary>
        public static string[] AccessPrivilege = new String[]{"admin", "fabric-protocol-l3"};


        public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta(
            "Descr", //Name
            "descr", //Name in String.
            typeof(string),  //CSharp Type.
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadWrite,
            null, null,
            "[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,128}",  //RegexPattern
            new string[] { },  //Constants
            new string[] { "0-4294967295" }  //NumericConstants
            );

        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta(
            "Dn", //Name
            "dn", //Name in String.
            typeof(string),  //CSharp Type.
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            0,
            256,
            null,  //RegexPattern
            new string[] { },  //Constants
            new string[] { "0-4294967295" }  //NumericConstants
            );

        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta(
            "LcOwn", //Name
            "lcOwn", //Name in String.
            typeof(string),  //CSharp Type.
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            null, null,
            null,  //RegexPattern
            new string[] { @"defaultValue", @"implicit", @"local", @"policy", @"replica", @"resolveOnBehalf" },  //Constants
            new string[] { "0-4294967295" }  //NumericConstants
            );

        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta(
            "ModTs", //Name
            "modTs", //Name in String.
            typeof(string),  //CSharp Type.
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            null, null,
            "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?",  //RegexPattern
            new string[] { @"defaultValue", @"never" },  //Constants
            new string[] { "0-4294967295" }  //NumericConstants
            );

        /// <summary>
        /// Marked as the naming property, matching the {name} slot in the pol-{name} pattern.
        /// </summary>
        public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta(
            "Name", //Name
            "name", //Name in String.
            typeof(string),  //CSharp Type.
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.Naming,
            null, null,
            "[\\-\\.:_a-zA-Z0-9]{1,64}",  //RegexPattern
            new string[] { },  //Constants
            new string[] { "0-4294967295" }  //NumericConstants
            );

        public static readonly AciPropertyMeta OwnerKeyMeta = new AciPropertyMeta(
            "OwnerKey", //Name
            "ownerKey", //Name in String.
            typeof(string),  //CSharp Type.
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadWrite,
            null, null,
            "[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,128}",  //RegexPattern
            new string[] { },  //Constants
            new string[] { "0-4294967295" }  //NumericConstants
            );

        public static readonly AciPropertyMeta OwnerTagMeta = new AciPropertyMeta(
            "OwnerTag", //Name
            "ownerTag", //Name in String.
            typeof(string),  //CSharp Type.
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadWrite,
            null, null,
            "[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,64}",  //RegexPattern
            new string[] { },  //Constants
            new string[] { "0-4294967295" }  //NumericConstants
            );

        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta(
            "Rn", //Name
            "rn", //Name in String.
            typeof(string),  //CSharp Type.
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            0,
            256,
            null,  //RegexPattern
            new string[] { },  //Constants
            new string[] { "0-4294967295" }  //NumericConstants
            );

        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta(
            "Status", //Name
            "status", //Name in String.
            typeof(string),  //CSharp Type.
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadWrite,
            null, null,
            "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}",  //RegexPattern
            new string[] { },  //Constants
            new string[] { "0-4294967295" }  //NumericConstants
            );

        /// <summary>
        /// The only property typed ushort here; it matches the uid field and its XmlConvert
        /// parsing.
        /// </summary>
        public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta(
            "Uid", //Name
            "uid", //Name in String.
            typeof(ushort),  //CSharp Type.
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            null, null,
            null,  //RegexPattern
            new string[] { },  //Constants
            new string[] { "0-4294967295" }  //NumericConstants
            );


        /// <summary>
        /// Ties together the XML name, the naming pattern, the child classes that may appear under
        /// this object, the privileges and every property meta above.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta(
            "CoopPol", //Class Name.
            "coopPol", //Xml Name.
            @"pol-{name}",
            _VersionMeta.Version102j,
            AciMoMeta.AccessType.InputOutput,

            new String[]{"CoopGrp" , "CoopRtPodPGrpCoopP" , "CoopRtResCoopPol" , "FaultDelegate"}, //Childs Class.

            new String[]{"admin", "fabric-protocol-l3"}, //Access Privileges.

            new AciPropertyMeta[]  //Prop Meta
            {
                DescrMeta,
                DnMeta,
                LcOwnMeta,
                ModTsMeta,
                NameMeta,
                OwnerKeyMeta,
                OwnerTagMeta,
                RnMeta,
                StatusMeta,
                UidMeta,
            }

        );
    }
}
