/*
 * Holds a policy object with rate, burst, type, name and owner settings, and moves it to and from
 * XML. Each writable setting has a setter that first checks the value against the property's
 * RegularExpression attribute, then sets that property's bit in the shared dirtyMask0 and stores
 * it. WriteXml uses the option and those bits to choose which attributes to emit, then calls
 * childWriteXml. LoadFromXml fills the fields directly from attributes, checks nothing, sets no
 * bits, and builds children through ClassFactory. MakeRn derives the rn from name, and the Meta
 * descriptors restate the allowed values and ranges.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Xml;
using System.Text.RegularExpressions;

namespace Calranex.Aci {
    using ClassMeta=AciMoMeta;
    using PropMeta=AciPropertyMeta;

    public class StormctrlIfPol:ManagedObject {
        private string burstPps;
        private string burstRate;
        private string childAction;
        private string descr;
        private string lcOwn;
        private string modTs;
        private string name;
        private string ownerKey;
        private string ownerTag;
        private string rate;
        private string ratePps;
        private string type;
        private ushort uid;
        /// <summary>
        /// Bits 4 to 12 track the nine writable settings; bits 0 to 3 are left for dn, rn, status
        /// and the extra properties that WriteXml checks.
        /// </summary>
        private const uint   FLD_MASK0_BURSTPPS=0x1<<4;
        private const uint   FLD_MASK0_BURSTRATE=0x1<<5;
        private const uint   FLD_MASK0_DESCR=0x1<<6;
        private const uint   FLD_MASK0_NAME=0x1<<7;
        private const uint   FLD_MASK0_OWNERKEY=0x1<<8;
        private const uint   FLD_MASK0_OWNERTAG=0x1<<9;
        private const uint   FLD_MASK0_RATE=0x1<<10;
        private const uint   FLD_MASK0_RATEPPS=0x1<<11;
        private const uint   FLD_MASK0_TYPE=0x1<<12;
        /// <summary>
        /// 0x1fff covers bits 0 through 12, which is every bit WriteXml tests, so after MarkDirty a
        /// Dirty pass writes every bit-gated attribute.
        /// </summary>
        private const uint   FLD_MASK0=0x1fff<<0;
        private static Dictionary<string,int> propertyIndex;
        
        public StormctrlIfPol():base() 
        {
        }
        /// <summary>
        /// Links the new object to pMo in both directions: its own parent link and pMo's child
        /// list. pMo.AddManagedObject dereferences pMo, so a null parent fails there.
        /// </summary>
        public StormctrlIfPol(ManagedObject pMo) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
        
        /// <summary>
        /// Replaces the mask rather than OR-ing into it, so any earlier partial marking is
        /// overwritten by the full set.
        /// </summary>
        public override void MarkDirty() {
            dirtyMask0=FLD_MASK0;
        }
        /// <summary>
        /// The pattern takes a number up to 4882812 or the meta's named value. Other text, or a
        /// value above 4882812, throws. Null passes.
        /// </summary>
        [RegularExpression(@"^([0-9]|[1-9][0-9]{1,5}|[1-3][0-9]{6}|4[0-7][0-9]{5}|48[0-7][0-9]{4}|488[0-1][0-9]{3}|4882[0-7][0-9]{2}|488280[0-9]|488281[0-2]|defaultValue|unspecified)$")]
        public string BurstPps {
            get { return burstPps; }
            // Validation runs first, so a rejected value throws ValidationException and leaves
            // both the dirty bit and the field unchanged; every setter below follows the same
            // order.
            set { Validator.ValidateProperty(value,new ValidationContext(this,null,null){MemberName="BurstPps"});dirtyMask0|=FLD_MASK0_BURSTPPS; burstPps = value; }
        }
        /// <summary>
        /// Accepts whole numbers 0 to 100 with no leading zero, or defaultValue: 7 and 100 pass,
        /// while 101 and 07 throw. As with every pattern here, a null value passes the check.
        /// </summary>
        [RegularExpression(@"^([0-9]|[1-9][0-9]|100|defaultValue)$")]
        public string BurstRate {
            get { return burstRate; }
            set { Validator.ValidateProperty(value,new ValidationContext(this,null,null){MemberName="BurstRate"});dirtyMask0|=FLD_MASK0_BURSTRATE; burstRate = value; }
        }
        
        protected internal string ChildAction {
            get { return childAction; }
        }
        /// <summary>
        /// Allows up to 128 characters: letters, digits, space and the listed punctuation. Anything
        /// else, such as a double quote or a less-than sign, makes the setter throw.
        /// </summary>
        [RegularExpression("^[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,128}$")]
        public string Descr {
            get { return descr; }
            set { Validator.ValidateProperty(value,new ValidationContext(this,null,null){MemberName="Descr"});dirtyMask0|=FLD_MASK0_DESCR; descr = value; }
        }
        
        public string LcOwn {
            get { return lcOwn; }
        }
        
        public string ModTs {
            get { return modTs; }
        }
        /// <summary>
        /// Allows one to 64 letters, digits, hyphens, dots, colons or underscores, so a space or a
        /// slash throws. The stored value also becomes the rn through MakeRn.
        /// </summary>
        [RegularExpression("^[\\-\\.:_a-zA-Z0-9]{1,64}$")]
        public string Name {
            get { return name; }
            set { Validator.ValidateProperty(value,new ValidationContext(this,null,null){MemberName="Name"});dirtyMask0|=FLD_MASK0_NAME; name = value; }
        }
        /// <summary>
        /// Uses the same character set and 128 limit as Descr.
        /// </summary>
        [RegularExpression("^[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,128}$")]
        public string OwnerKey {
            get { return ownerKey; }
            set { Validator.ValidateProperty(value,new ValidationContext(this,null,null){MemberName="OwnerKey"});dirtyMask0|=FLD_MASK0_OWNERKEY; ownerKey = value; }
        }
        /// <summary>
        /// Uses the same character set as Descr but caps the length at 64, so a 65-character tag
        /// throws.
        /// </summary>
        [RegularExpression("^[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,64}$")]
        public string OwnerTag {
            get { return ownerTag; }
            set { Validator.ValidateProperty(value,new ValidationContext(this,null,null){MemberName="OwnerTag"});dirtyMask0|=FLD_MASK0_OWNERTAG; ownerTag = value; }
        }
        /// <summary>
        /// Uses the same 0 to 100 rule as BurstRate.
        /// </summary>
        [RegularExpression(@"^([0-9]|[1-9][0-9]|100|defaultValue)$")]
        public string Rate {
            get { return rate; }
            set { Validator.ValidateProperty(value,new ValidationContext(this,null,null){MemberName="Rate"});dirtyMask0|=FLD_MASK0_RATE; rate = value; }
        }
        /// <summary>
        /// Uses the same pattern as BurstPps. Tracing the top end: 4882812 matches the 488281[0-2]
        /// branch; 4882813 fits no branch and throws; 4890000 fails at its third digit, since after
        /// 48 only 0 to 8 may follow.
        /// </summary>
        [RegularExpression(@"^([0-9]|[1-9][0-9]{1,5}|[1-3][0-9]{6}|4[0-7][0-9]{5}|48[0-7][0-9]{4}|488[0-1][0-9]{3}|4882[0-7][0-9]{2}|488280[0-9]|488281[0-2]|defaultValue|unspecified)$")]
        public string RatePps {
            get { return ratePps; }
            set { Validator.ValidateProperty(value,new ValidationContext(this,null,null){MemberName="RatePps"});dirtyMask0|=FLD_MASK0_RATEPPS; ratePps = value; }
        }
        /// <summary>
        /// Accepts only all, bcast, defaultValue, mcast or unk-ucast. Matching is case-sensitive,
        /// so All throws.
        /// </summary>
        [RegularExpression("^(all|bcast|defaultValue|mcast|unk-ucast)$")]
        public string Type {
            get { return type; }
            set { Validator.ValidateProperty(value,new ValidationContext(this,null,null){MemberName="Type"});dirtyMask0|=FLD_MASK0_TYPE; type = value; }
        }
        
        public ushort Uid {
            get { return uid; }
        }
        
        public void AddChild(ManagedObject mo){
            child.Add(mo);
        }
        
        public static string[] AccessPrivilege= {"access-connectivity-l1","admin"};
        
        #region ACI META 		
        /// <summary>
        /// The range strings on the rate and burst descriptors, 0-4882812 and 0-100, agree with the
        /// limits in the setter patterns above.
        /// </summary>
        public static readonly PropMeta BurstPpsMeta = new PropMeta("BurstPps", "burstPps", typeof(string), _VersionMeta.Version102j, PropMeta.AccessType.ReadWrite, null, null, null, new string[] {"defaultValue","unspecified"}, new string[] {"0-4882812"});
        public static readonly PropMeta BurstRateMeta = new PropMeta("BurstRate", "burstRate", typeof(string), _VersionMeta.Version102j, PropMeta.AccessType.ReadWrite, null, null, null, new string[] {"defaultValue"}, new string[] {"0-100"});
        public static readonly PropMeta DescrMeta = new PropMeta("Descr", "descr", typeof(string), _VersionMeta.Version102j, PropMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[] {}, new string[] {"0-4294967295"});
        public static readonly PropMeta DnMeta = new PropMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, PropMeta.AccessType.ReadOnly, 0x0, 0x100, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly PropMeta LcOwnMeta = new PropMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, PropMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue","implicit","local","policy","replica","resolveOnBehalf"}, new string[] {"0-4294967295"});
        public static readonly PropMeta ModTsMeta = new PropMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, PropMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue","never"}, new string[] {"0-4294967295"});
        /// <summary>
        /// Only this descriptor has Naming access, and it fills the {name} slot in the class rn
        /// pattern.
        /// </summary>
        public static readonly PropMeta NameMeta = new PropMeta("Name", "name", typeof(string), _VersionMeta.Version102j, PropMeta.AccessType.Naming, null, null, @"[\-\.:_a-zA-Z0-9]{1,64}", new string[] {}, new string[] {"0-4294967295"});
        public static readonly PropMeta OwnerKeyMeta = new PropMeta("OwnerKey", "ownerKey", typeof(string), _VersionMeta.Version102j, PropMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[] {}, new string[] {"0-4294967295"});
        public static readonly PropMeta OwnerTagMeta = new PropMeta("OwnerTag", "ownerTag", typeof(string), _VersionMeta.Version102j, PropMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,64}", new string[] {}, new string[] {"0-4294967295"});
        public static readonly PropMeta RateMeta = new PropMeta("Rate", "rate", typeof(string), _VersionMeta.Version102j, PropMeta.AccessType.ReadWrite, null, null, null, new string[] {"defaultValue"}, new string[] {"0-100"});
        public static readonly PropMeta RatePpsMeta = new PropMeta("RatePps", "ratePps", typeof(string), _VersionMeta.Version102j, PropMeta.AccessType.ReadWrite, null, null, null, new string[] {"defaultValue","unspecified"}, new string[] {"0-4882812"});
        public static readonly PropMeta RnMeta = new PropMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, PropMeta.AccessType.ReadOnly, 0x0, 0x100, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly PropMeta StatusMeta = new PropMeta("Status", "status", typeof(string), _VersionMeta.Version102j, PropMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});
        public static readonly PropMeta TypeMeta = new PropMeta("Type", "type", typeof(string), _VersionMeta.Version102j, PropMeta.AccessType.ReadWrite, null, null, null, new string[] {"all","bcast","defaultValue","mcast","unk-ucast"}, new string[] {"0-4294967295"});
        public static readonly PropMeta UidMeta = new PropMeta("Uid", "uid", typeof(ushort), _VersionMeta.Version102j, PropMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly ClassMeta Meta = new ClassMeta("StormctrlIfPol", "stormctrlIfPol", "stormctrlifp-{name}", _VersionMeta.Version102j, ClassMeta.AccessType.InputOutput, new string[] {"FaultDelegate","StormctrlRtStormctrlIfPol","StormctrlRtStormctrlIfPolCons"}, new string[] {"access-connectivity-l1","admin"}, new PropMeta[] {BurstPpsMeta, BurstRateMeta, DescrMeta, DnMeta, LcOwnMeta, ModTsMeta, NameMeta, OwnerKeyMeta, OwnerTagMeta, RateMeta, RatePpsMeta, RnMeta, StatusMeta, TypeMeta, UidMeta});
        #endregion ACI META
		
        public override void WriteXml(XmlWriter w, WriteXmlOption option= WriteXmlOption.All) {
            WriteXml(w,"stormctrlIfPol", option);
        }
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option= WriteXmlOption.All) {
            // Under the Dirty option an object whose IsDirty is false writes nothing, not even its
            // start element or its children.
            if(option==WriteXmlOption.Dirty && !IsDirty()) {
                return;
            }
            w.WriteStartElement(localName);
            // Writable settings are written for any option but Dirty, and under Dirty only when
            // their bit is set. childAction, lcOwn, modTs and uid are written only for All.
            if(option!=WriteXmlOption.Dirty || (dirtyMask0&FLD_MASK0_BURSTPPS)!=0) {
                w.WriteAttributeString("burstPps",burstPps);
            }
            if(option!=WriteXmlOption.Dirty || (dirtyMask0&FLD_MASK0_BURSTRATE)!=0) {
                w.WriteAttributeString("burstRate",burstRate);
            }
            if(option==WriteXmlOption.All) {
                w.WriteAttributeString("childAction",childAction);
            }
            if(option!=WriteXmlOption.Dirty || (dirtyMask0&FLD_MASK0_DESCR)!=0) {
                w.WriteAttributeString("descr",descr);
            }
            if(option!=WriteXmlOption.Dirty || (dirtyMask0&1<<0)!=0) {
                w.WriteAttributeString("dn",dn);
            }
            if(option==WriteXmlOption.All) {
                w.WriteAttributeString("lcOwn",lcOwn);
            }
            if(option==WriteXmlOption.All) {
                w.WriteAttributeString("modTs",modTs);
            }
            if(option!=WriteXmlOption.Dirty || (dirtyMask0&FLD_MASK0_NAME)!=0) {
                w.WriteAttributeString("name",name);
            }
            if(option!=WriteXmlOption.Dirty || (dirtyMask0&FLD_MASK0_OWNERKEY)!=0) {
                w.WriteAttributeString("ownerKey",ownerKey);
            }
            if(option!=WriteXmlOption.Dirty || (dirtyMask0&FLD_MASK0_OWNERTAG)!=0) {
                w.WriteAttributeString("ownerTag",ownerTag);
            }
            if(option!=WriteXmlOption.Dirty || (dirtyMask0&FLD_MASK0_RATE)!=0) {
                w.WriteAttributeString("rate",rate);
            }
            if(option!=WriteXmlOption.Dirty || (dirtyMask0&FLD_MASK0_RATEPPS)!=0) {
                w.WriteAttributeString("ratePps",ratePps);
            }
            if(option!=WriteXmlOption.Dirty || (dirtyMask0&1<<1)!=0) {
                // When rn is empty it is cut from dn by dropping everything up to the last slash
                // outside square brackets. Example: uni/infra/stormctrlifp-p1 gives
                // stormctrlifp-p1.
                w.WriteAttributeString("rn",string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn)? Regex.Replace(dn,@"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/",""): rn);
            }
            if(option!=WriteXmlOption.Dirty || (dirtyMask0&1<<2)!=0) {
                w.WriteAttributeString("status",status);
            }
            if(option!=WriteXmlOption.Dirty || (dirtyMask0&FLD_MASK0_TYPE)!=0) {
                w.WriteAttributeString("type",type);
            }
            // Skipped when xtraProperty holds a Uid entry, which LoadFromXml creates when uid
            // fails to parse, so the raw text goes out through the loop below instead.
            if(option==WriteXmlOption.All && !xtraProperty.ContainsKey("Uid")) {
                w.WriteAttributeString("uid",XmlConvert.ToString(uid));
            }
            // Bit 3 gates all extra properties as one group; each key passes through
            // Utils.FirstCharLower before it is written.
            if(option!=WriteXmlOption.Dirty || (dirtyMask0&1<<3)!=0) {
                foreach(var p in xtraProperty) {
                    w.WriteAttributeString(Utils.FirstCharLower(p.Key), p.Value);
                }
            }
            // Children come after every attribute, because XmlWriter accepts no attributes once
            // child content has started.
            childWriteXml(w, option);
            w.WriteEndElement();
        }
        public override void LoadFromXml(XmlReader r,AciHandle Acihandle=null) {
            // Read before MoveToNextAttribute, because once the reader sits on an attribute,
            // IsEmptyElement no longer describes the element.
            bool empty = r.IsEmptyElement;
            SetHandle(Acihandle);
            // Fields are assigned directly, so loaded values skip the setter patterns and leave
            // dirtyMask0 as it was.
            while (r.MoveToNextAttribute()) {
                try {
                    switch(r.Name){
                        case "burstPps":
                            this.burstPps = r.Value;
                            break;
                        case "burstRate":
                            this.burstRate = r.Value;
                            break;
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
                        case "name":
                            this.name = r.Value;
                            break;
                        case "ownerKey":
                            this.ownerKey = r.Value;
                            break;
                        case "ownerTag":
                            this.ownerTag = r.Value;
                            break;
                        case "rate":
                            this.rate = r.Value;
                            break;
                        case "ratePps":
                            this.ratePps = r.Value;
                            break;
                        case "rn":
                            // Only a dn already stored at this point can fill an empty rn, so the
                            // result depends on whether dn came earlier in attribute order.
                            this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn)? Regex.Replace(dn,@"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/",""): r.Value;
                            break;
                        case "status":
                            this.status = r.Value;
                            break;
                        case "type":
                            this.type = r.Value;
                            break;
                        case "uid":
                            // XmlConvert.ToUInt16 throws on text outside 0 to 65535 or not a
                            // number, such as 70000; the catch below keeps the raw text.
                            this.uid = XmlConvert.ToUInt16(r.Value);
                            break;
                    default:
                        // Unrecognised names go to xtraProperty. Add throws on a key that is
                        // already present.
                        xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                        break;
                }
                } catch (Exception ) {
                    // Handles both a failed uid parse and a repeated extra key by storing the raw
                    // text under the Utils.FirstCharUpper form of the name; a later copy replaces
                    // an earlier one.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            if (empty) {
                return;
            }   
            // Each element met is created by ClassFactory, added to child, and handed the reader
            // to load its own subtree. Other node types are skipped, and the first end element,
            // this element's own, ends the loop.
            while (r.Read()) {
                if (r.NodeType == XmlNodeType.EndElement)
                    break;
                if (r.NodeType != XmlNodeType.Element)
                    continue; 
                AciBase childMo = ClassFactory.CreateObject(r.Name);
                child.Add(childMo);
                childMo.LoadFromXml(r,Acihandle);
            }
        }

        #region SHORT PATH GETTER SETTERS
        public override string MakeRn() {
            // For name p1 this gives stormctrlifp-p1, the same text the rn regex cuts from a dn
            // ending in that segment. A null name gives stormctrlifp-.
            return string.Format("stormctrlifp-{0}", name);
        }
        public string MakePDn() {
            // Returns the fixed text uni/infra; the format string takes no arguments.
            return string.Format("uni/infra");
        }

        #endregion



	}
}
