/*
 * Models one vpcInstPol object as a set of string attributes that is read and written as one XML
 * element. Each writable property setter first validates the new value against its
 * RegularExpression attribute, then sets a bit in dirtyMask0, so WriteXml with the Dirty option
 * can emit only the attributes changed since the mask was last cleared. MarkDirty sets every bit
 * at once. LoadFromXml fills the fields straight from attributes without validation, keeps unknown
 * or unparsable attributes in xtraProperty, and recurses into child elements built by
 * ClassFactory. The static metadata at the end lists each property's XML name, access type,
 * pattern, named values and ranges.
 */
using System;
using System.Collections.Generic;

using System.Linq;
using System.Xml;
using System.Text.RegularExpressions;
using System.ComponentModel.DataAnnotations;

namespace Calranex.Aci {
    public class VpcInstPol : ManagedObject {
        /// <summary>
        /// Leaves the object detached with no parent; its string fields stay null and Uid stays 0
        /// until they are set or loaded.
        /// </summary>
        public VpcInstPol() { 

        }

        /// <summary>
        /// Sets the parent link and then registers this object with the parent, so each side refers
        /// to the other; a null pMo makes this constructor throw.
        /// </summary>
        public VpcInstPol(ManagedObject pMo) { 
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
        /// <summary>
        /// Assigns rather than ORs, so every bit of FLD_MASK0 is set and the Dirty checks in
        /// WriteXml pass for dn, rn, status, the extra properties and all five writable fields.
        /// </summary>
        public override void MarkDirty() {
            dirtyMask0 = FLD_MASK0;
        }

        #region Private Fields
        private string childAction;
        private string deadIntvl;
        private string descr;
        private string lcOwn;
        private string modTs;
        private string name;
        private string ownerKey;
        private string ownerTag;
        private ushort uid;

        #endregion

        #region Public Self Properties

        private const uint FLD_MASK0_DEADINTVL = 0x10;

        /// <summary>
        /// Read-only here, as are LcOwn, ModTs and Uid; in the code shown only LoadFromXml assigns
        /// them, and WriteXml emits them only with the All option.
        /// </summary>
        protected internal string ChildAction
        {
            get { return childAction; }
        }

        /// <summary>
        /// DeadIntvl
        /// The dead interval for the virtual port channel when the virtual port channel is deployed on ACI fabric leay switches
        /// Can hold the values: 5-600
        /// </summary>
        [RegularExpression(@"^([5-9]|[1-9][0-9]|[1-5][0-9]{2}|600|defaultValue)$")]public string DeadIntvl
        {
            get { return deadIntvl; }
            set
            {
                // The pattern applies to a string here and takes 5 to 600 or the meta's named value; any
                // other non-numeric string throws instead of passing.
                Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "DeadIntvl" });
                // Validation runs first, so a rejected value throws before the dirty bit or the
                // field changes: "30" is stored and flags 0x10, while "601" or "05" throws
                // ValidationException and leaves the old value.
                dirtyMask0 |= FLD_MASK0_DEADINTVL;
                deadIntvl = value;
            }
        }

        private const uint FLD_MASK0_DESCR = 0x20;

        /// <summary>
        /// Descr
        /// The description of the virtual port channel instance policy
        /// Ranges: 0-128
        /// Can hold the values: [ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}
        /// </summary>
        [RegularExpression(@"^[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}$")]public string Descr
        {
            get { return descr; }
            set
            {
                // The character set allows spaces and most punctuation but not quotes, '<', '>',
                // '=', '[', ']', '^' or '`', so "a=b" throws while "pod 1, leaf pair" is accepted.
                Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "Descr" });
                dirtyMask0 |= FLD_MASK0_DESCR;
                descr = value;
            }
        }

        public string LcOwn
        {
            get { return lcOwn; }
        }

        public string ModTs
        {
            get { return modTs; }
        }

        private const uint FLD_MASK0_NAME = 0x40;

        /// <summary>
        /// Name
        /// The name of virtual port channel policy
        /// Can hold the values: [\-\.:_a-zA-Z0-9]{1,64}
        /// </summary>
        [RegularExpression(@"^[\-\.:_a-zA-Z0-9]{1,64}$")]public string Name
        {
            get { return name; }
            set
            {
                // The pattern takes 1 to 64 letters, digits, '-', '.', ':' or '_' with no spaces;
                // this is also the value MakeRn puts into the relative name, so "pair-1" gives
                // "vpcInst-pair-1".
                Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "Name" });
                dirtyMask0 |= FLD_MASK0_NAME;
                name = value;
            }
        }

        private const uint FLD_MASK0_OWNERKEY = 0x80;

        /// <summary>
        /// OwnerKey
        /// The key for enabling clients to own their data for entity correlation.
        /// Ranges: 0-128
        /// Can hold the values: [ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}
        /// </summary>
        [RegularExpression(@"^[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}$")]public string OwnerKey
        {
            get { return ownerKey; }
            set
            {
                // Same character set as Descr with up to 128 characters; OwnerTag below takes the
                // same set but only up to 64.
                Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "OwnerKey" });
                dirtyMask0 |= FLD_MASK0_OWNERKEY;
                ownerKey = value;
            }
        }

        private const uint FLD_MASK0_OWNERTAG = 0x100;

        /// <summary>
        /// OwnerTag
        /// A tag for enabling clients to add their own data. For example, to indicate who created this object.
        /// Ranges: 0-64
        /// Can hold the values: [ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,64}
        /// </summary>
        [RegularExpression(@"^[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,64}$")]public string OwnerTag
        {
            get { return ownerTag; }
            set
            {
                Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "OwnerTag" });
                dirtyMask0 |= FLD_MASK0_OWNERTAG;
                ownerTag = value;
            }
        }

        public ushort Uid
        {
            get { return uid; }
        }
        #endregion

        #region Public Methods

        /// <summary>
        /// Only appends to the child list; unlike the parent-taking constructor it does not set the
        /// child's parent link.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            this.child.Add(mo);
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option=WriteXmlOption.All)
        {
             // Uses "vpcInstPol", the same element name the Meta entry gives for this class.
             WriteXml(w, "vpcInstPol", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option=WriteXmlOption.All)
        {
            // With Dirty and no dirty state nothing is written, child objects included, since the
            // return comes before childWriteXml.
            if ((option == WriteXmlOption.Dirty) && (!IsDirty()))
            {
                return;
            } 
            w.WriteStartElement(localName);
            // All writes the read-only childAction, lcOwn, modTs and uid as well; Dirty writes
            // only flagged attributes; any other option writes the writable ones plus dn, rn,
            // status and extras, but not these four read-only values.
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("childAction", this.childAction);
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_DEADINTVL) != 0))
                w.WriteAttributeString("deadIntvl", this.deadIntvl);
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_DESCR) != 0))
                w.WriteAttributeString("descr", this.descr);
            // Bits 0x1, 0x2, 0x4 and 0x8 are not set by any setter here; they gate dn, rn, status
            // and the xtraProperty entries, and fall within FLD_MASK0, so MarkDirty sets them.
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & 0x1) != 0))
                w.WriteAttributeString("dn", this.dn);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("lcOwn", this.lcOwn);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("modTs", this.modTs);
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_NAME) != 0))
                w.WriteAttributeString("name", this.name);
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_OWNERKEY) != 0))
                w.WriteAttributeString("ownerKey", this.ownerKey);
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_OWNERTAG) != 0))
                w.WriteAttributeString("ownerTag", this.ownerTag);
            // When rn is empty but dn is set, rn is derived by stripping dn up to its last '/'
            // outside square brackets, with a balancing group tracking bracket depth:
            // "uni/fabric/vpcInst-p1" gives "vpcInst-p1", and "uni/x/y-[a/b]" gives "y-[a/b]"
            // because the slash inside the brackets is skipped. The derived value is only written;
            // this.rn is not changed.
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & 0x2) != 0))
                w.WriteAttributeString("rn", (String.IsNullOrEmpty(this.rn) && !String.IsNullOrEmpty(this.dn)) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & 0x4) != 0))
                w.WriteAttributeString("status", this.status);
            // If uid failed to parse on load, its raw text sits in xtraProperty under "Uid" and
            // goes out through the extras loop below, so the typed uid is not written as well.
            if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("Uid"))
                w.WriteAttributeString("uid", XmlConvert.ToString(this.uid));
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & 0x8) != 0))
            {
                foreach(string key in xtraProperty.Keys) {
                    // Keys were stored through Utils.FirstCharUpper on load and are written here
                    // through Utils.FirstCharLower.
                    w.WriteAttributeString(Utils.FirstCharLower(key), xtraProperty[key]);
                }
            }
            // Children are written inside this element with the same option, before it is closed.
            childWriteXml(w, option);
            w.WriteEndElement();
        }


        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Read before the attribute loop, because once the reader sits on an attribute node
            // IsEmptyElement no longer reports on the element.
            bool isEmpty = r.IsEmptyElement;
            SetHandle(Acihandle);
            // Fields are assigned directly, skipping setter validation and leaving dirtyMask0
            // untouched.
            while (r.MoveToNextAttribute())
            {
                try
                {
                    switch (r.Name)
                    {
                        case "childAction":
                            childAction = r.Value;
                            break;
                        case "deadIntvl":
                            deadIntvl = r.Value;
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
                            // The dn fallback only works when dn comes before rn among the
                            // attributes; an empty rn read before dn stays empty. The regex trims
                            // dn the same way as in WriteXml.
                            rn = (String.IsNullOrEmpty(r.Value) && !String.IsNullOrEmpty(this.dn)) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        case "status":
                            status = r.Value;
                            break;
                        case "uid":
                            // A value that is not a number from 0 to 65535 throws here, and the
                            // catch keeps the raw text in xtraProperty under "Uid".
                            uid = XmlConvert.ToUInt16(r.Value);
                            break;
                       default:
                            // Any attribute without its own case is kept under its name passed
                            // through Utils.FirstCharUpper.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch (Exception e)
                {
                    // Catches a failure from any case, such as a uid parse error or Add on a key
                    // already present, and stores the value through the indexer instead.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }

            // A self-closing element has no content or end tag, so reading on would consume the
            // nodes that follow it in the parent.
            if (isEmpty)
            {
                return;
            }

            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement)
                {
                    // This end tag is this object's own, since each child's LoadFromXml reads its
                    // subtree up to its own end tag before control returns here.
                    return;
                }

                // Text, whitespace and comment nodes are skipped; only elements become child
                // objects.
                if (r.NodeType != XmlNodeType.Element)
                    continue;
                // The element name picks the class; the child is added to this object's list
                // before it loads itself with the same handle.
                AciBase child = (AciBase) ClassFactory.CreateObject(r.Name);
                this.child.Add(child);
                child.LoadFromXml(r, Acihandle);
            }
        }

        public override string MakeRn()
        {
            // name goes in unchanged, so "p1" gives "vpcInst-p1", matching the "vpcInst-{name}"
            // pattern in Meta; a null name gives "vpcInst-".
            return String.Format("vpcInst-{0}", name);
        }

        public string MakePDn()
        {
            // The parent dn is the same fixed string whatever the object's fields hold.
            return "uni/fabric";
        }
        #endregion
        #region Public Constants
        /// <summary>
        /// Same two privileges as those listed in Meta.
        /// </summary>
        public static String[] AccessPrivilege = new String[] {"admin","fabric-connectivity-l1"};

        #endregion
        #region Fields Metadata
        
        /**
	    DeadIntvl
        */
        public static readonly AciPropertyMeta DeadIntvlMeta = new AciPropertyMeta("DeadIntvl", "deadIntvl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[]{"defaultValue"}, new String[]{"5-600"});

        /**
	    Descr
        */
        public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[]{}, new String[]{"0-4294967295"});

        /**
	    Dn
        */
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0x0u, 0x100u, null, new string[]{}, new String[]{"0-4294967295"});

        /**
	    LcOwn
        */
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new String[]{"0-4294967295"});

        /**
	    ModTs
        */
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{"defaultValue", "never"}, new String[]{"0-4294967295"});

        /**
	    Name
        */
        public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, @"[\-\.:_a-zA-Z0-9]{1,64}", new string[]{}, new String[]{"0-4294967295"});

        /**
	    OwnerKey
        */
        public static readonly AciPropertyMeta OwnerKeyMeta = new AciPropertyMeta("OwnerKey", "ownerKey", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[]{}, new String[]{"0-4294967295"});

        /**
	    OwnerTag
        */
        public static readonly AciPropertyMeta OwnerTagMeta = new AciPropertyMeta("OwnerTag", "ownerTag", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,64}", new string[]{}, new String[]{"0-4294967295"});

        /**
	    Rn
        */
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0x0u, 0x100u, null, new string[]{}, new String[]{"0-4294967295"});

        /**
	    Status
        */
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[]{}, new String[]{"0-4294967295"});

        /**
	    Uid
        */
        public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta("Uid", "uid", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new String[]{"0-4294967295"});

        #endregion
        #region MarkReadOrUnread Support
        private static Dictionary<string, int> propertyIndex = null;

         /// <summary>
         /// Gathers the class name, element name, rn pattern, child class names, privileges and all
         /// eleven property metas into one description of this class.
         /// </summary>
         public static readonly AciMoMeta Meta = new AciMoMeta("VpcInstPol", "vpcInstPol", "vpcInst-{name}", _VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput, new string[]{"FaultDelegate", "VpcKAPol", "VpcRtVpcInstPol", "VpcRtVpcInstPolCons"}, new string[]{"admin", "fabric-connectivity-l1"}, new AciPropertyMeta[]{DeadIntvlMeta, DescrMeta,DnMeta, LcOwnMeta, ModTsMeta, NameMeta, OwnerKeyMeta, OwnerTagMeta,RnMeta, StatusMeta, UidMeta});

        #endregion
        #region Dirty Mask
        /// <summary>
        /// Nine bits, 0x1 through 0x100: the low four gate dn, rn, status and xtraProperty in
        /// WriteXml, and the upper five gate the writable fields from DeadIntvl to OwnerTag.
        /// </summary>
        private const uint FLD_MASK0 = 0x1FF;
        #endregion
    }
}
