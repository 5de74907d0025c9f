/*
 * Models the fabric QoS instance policy. The object is loaded from XML, edited through validated
 * setters, and written back as a qosInstPol element. Each setter checks its RegularExpression
 * attribute, then sets one bit in dirtyMask0, so WriteXml in Dirty mode emits only the changed
 * attributes. MarkDirty sets all eight bits at once. LoadFromXml assigns fields directly, with no
 * validation and no mask change, and keeps unknown or unparsable attributes in xtraProperty, which
 * WriteXml writes back. MakeRn and MakePDn give the qosinst-{name} name and the uni/infra parent.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Xml;
using System.Text.RegularExpressions;
using System.Linq;

namespace Calranex.Aci
{
/// <summary>
/// QosInstPol class 
/// QoS Instance Policy configuration for enabling QoS on the fabric level
/// </summary>
    public class QosInstPol : ManagedObject
    {
        private string childAction;
   
        private string descr;
   
        private string lcOwn;
   
        private string modTs;
   
        private string name;
   
        private string ownerKey;
   
        private string ownerTag;
   
        private ushort uid;
   
        /// <summary>
        /// Each editable attribute gets one bit: 16 for descr, 32 for name, 64 for ownerKey and 128
        /// for ownerTag. Bits 1, 2, 4 and 8 appear as literals in WriteXml, where they gate dn, rn,
        /// status and the extra properties.
        /// </summary>
        private const UInt32 FLD_MASK0_DESCR =(UInt32)16;
        private const UInt32 FLD_MASK0_NAME = (UInt32)32;
        private const UInt32 FLD_MASK0_OWNERKEY = (UInt32)64;
        private const UInt32 FLD_MASK0_OWNERTAG = (UInt32)128;
        /// <summary>
        /// Covers all eight bits (1 through 128). No setter here sets the low four bits; only
        /// MarkDirty does.
        /// </summary>
        private const UInt32 FLD_MASK0 = (UInt32)255;
        static Dictionary<string, int> keyIndex;

        #region constructor
        public QosInstPol() {}

        /// <summary>
        /// Records pMo as the parent, then registers this object with pMo. A null pMo throws no
        /// later than the AddManagedObject call.
        /// </summary>
        public QosInstPol(ManagedObject pMo) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
        #endregion


        /// <summary>
        /// Overwrites the mask with all eight bits. Once past the dirty check, a Dirty write then
        /// emits descr, dn, name, ownerKey, ownerTag, rn, status and the extra properties. It still
        /// skips childAction, lcOwn, modTs and uid, which only All mode writes.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }


        
        protected internal string ChildAction
        {
            get {
                return childAction;
            }
            
        }
   
        /// <summary>
        /// Must be up to 128 characters from letters, digits, space and the listed punctuation. The
        /// ^ and $ anchors force the whole value to match.
        /// </summary>
        [RegularExpression("^[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,128}$")]
        public string Descr
        {
            get
            {
                return descr;
            }
            set {
                // ValidateProperty throws ValidationException on a bad value before the bit is set
                // or the field is written, so a rejected value leaves both unchanged. For example,
                // setting Descr on an object whose mask is 0 leaves the mask at 16.
                System.ComponentModel.DataAnnotations.Validator.ValidateProperty(value, new System.ComponentModel.DataAnnotations.ValidationContext(this, null, null) { MemberName = "Descr" });
                dirtyMask0 |= FLD_MASK0_DESCR;
                descr = value;
            }
        }
   
        public string LcOwn
         {
            get {
                return lcOwn;
            }
            
        }
   
        public string ModTs
         {
            get {
                return modTs;
            }
            
        }
   
        /// <summary>
        /// Must be 1 to 64 letters, digits, hyphens, dots, colons or underscores. This is the value
        /// MakeRn places after qosinst-.
        /// </summary>
        [RegularExpression("^[\\-\\.:_a-zA-Z0-9]{1,64}$")]
        public string Name
        {
            get
            {
                return name;
            }
            set {
                System.ComponentModel.DataAnnotations.Validator.ValidateProperty(value, new System.ComponentModel.DataAnnotations.ValidationContext(this, null, null) { MemberName = "Name" });
                // Only the name bit is set. rn is neither recomputed nor flagged, so MakeRn
                // reflects the new name but a stored rn does not.
                dirtyMask0 |= FLD_MASK0_NAME;
                name = value;
            }
        }
   
        [RegularExpression("^[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,128}$")]
        public string OwnerKey
        {
            get
            {
                return ownerKey;
            }
            set {
                System.ComponentModel.DataAnnotations.Validator.ValidateProperty(value, new System.ComponentModel.DataAnnotations.ValidationContext(this, null, null) { MemberName = "OwnerKey" });
                dirtyMask0 |= FLD_MASK0_OWNERKEY;
                ownerKey = value;
            }
        }
   
        /// <summary>
        /// Uses the same character set as OwnerKey, but the limit is 64 characters instead of 128.
        /// </summary>
        [RegularExpression("^[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,64}$")]
        public string OwnerTag
        {
            get
            {
                return ownerTag;
            }
            set {
                System.ComponentModel.DataAnnotations.Validator.ValidateProperty(value, new System.ComponentModel.DataAnnotations.ValidationContext(this, null, null) { MemberName = "OwnerTag" });
                dirtyMask0 |= FLD_MASK0_OWNERTAG;
                ownerTag = value;
            }
        }
   
        /// <summary>
        /// Set only from the uid attribute in LoadFromXml. It stays 0 if that attribute is absent
        /// or cannot be parsed on a fresh object.
        /// </summary>
        public ushort Uid
         {
            get {
                return uid;
            }
            
        }
   
        /// <summary>
        /// Appends the object with no null or duplicate check, and without changing the dirty mask.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            child.Add(mo);
        }
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "qosInstPol", option);
        }

        /// <summary>
        /// There are three regimes. All writes every attribute. Dirty writes only the attributes
        /// whose bit is set, and never childAction, lcOwn, modTs or uid. Any other option writes
        /// the bit-gated attributes regardless of the mask and skips the All-only ones. For
        /// example, after only OwnerTag is set, the mask is 128 and a Dirty write emits just
        /// ownerTag plus the children.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            if (option == WriteXmlOption.Dirty && !IsDirty()) {
                return;
            }

            w.WriteStartElement(localName);
            if (WriteXmlOption.All == option)
            {w.WriteAttributeString("childAction", childAction);
            }

            if (WriteXmlOption.Dirty != option || (this.dirtyMask0 & FLD_MASK0_DESCR) != 0)
            {w.WriteAttributeString("descr", descr);
            }

            // The literal bits 1, 2, 4 and 8 gate dn, rn, status and the extra properties; none of
            // them has a named constant.
            if (WriteXmlOption.Dirty != option || (this.dirtyMask0 & 1) != 0)
            {w.WriteAttributeString("dn", dn);
            }

            if (WriteXmlOption.All == option)
            {w.WriteAttributeString("lcOwn", lcOwn);
            }

            if (WriteXmlOption.All == option)
            {w.WriteAttributeString("modTs", modTs);
            }

            if (WriteXmlOption.Dirty != option || (this.dirtyMask0 & FLD_MASK0_NAME) != 0)
            {w.WriteAttributeString("name", name);
            }

            if (WriteXmlOption.Dirty != option || (this.dirtyMask0 & FLD_MASK0_OWNERKEY) != 0)
            {w.WriteAttributeString("ownerKey", ownerKey);
            }

            if (WriteXmlOption.Dirty != option || (this.dirtyMask0 & FLD_MASK0_OWNERTAG) != 0)
            {w.WriteAttributeString("ownerTag", ownerTag);
            }

            if (WriteXmlOption.Dirty != option || (this.dirtyMask0 & 2) != 0)
            {w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !String.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            }

            if (WriteXmlOption.Dirty != option || (this.dirtyMask0 & 4) != 0)
            {w.WriteAttributeString("status", status);
            }

            // uid is skipped when xtraProperty holds Uid, which happens when LoadFromXml could not
            // parse it. The raw text then goes out through the loop below, so the attribute
            // appears only once.
            if (WriteXmlOption.All == option && !xtraProperty.ContainsKey("Uid"))
            {w.WriteAttributeString("uid", XmlConvert.ToString(uid));
            }

            if (WriteXmlOption.Dirty != option || (this.dirtyMask0 & 8) != 0) {
                // Each stored key is turned back into an attribute name by Utils.FirstCharLower.
                // These attributes follow the typed ones and share status's neighbour bit 8, so a
                // Dirty write includes them only when that bit is set.
                foreach(string p in xtraProperty.Keys) {
                    w.WriteAttributeString(Utils.FirstCharLower(p), xtraProperty[p]);
                }
            }
            // Children receive the same option whether or not any attribute of this object was
            // written.
            childWriteXml(w, option);
            w.WriteEndElement();
        }


        /// <summary>
        /// Uses the same reader protocol as QosDscpClassDef.LoadFromXml. Values go straight into
        /// the fields, so no pattern is checked and dirtyMask0 stays as it was.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            bool fr = r.IsEmptyElement;
            SetHandle(Acihandle);
            while (r.MoveToNextAttribute()) {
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
                    rn = string.IsNullOrEmpty(r.Value) && !String.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;

                    break;
                
                case "status":
                    status = r.Value;
                    break;
                
                case "uid":
                    // XmlConvert.ToUInt16 throws on non-numeric text or values outside 0 to 65535.
                    // The catch then stores the raw text under the key Utils.FirstCharUpper makes
                    // of uid, which is the key WriteXml's Uid check looks for. The uid field keeps
                    // its previous value.
                    uid =  XmlConvert.ToUInt16(r.Value);
                    break;
                
                    default:
                        xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                        break;
                    }
                } catch (Exception e)  {
                    // This catches both duplicate unknown attributes and an unparsable uid.
                    // Overwriting through the indexer never throws for an existing key, so the
                    // loop continues.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            
            if (fr) {
                return;
            }

            // Each child's own LoadFromXml stops at the child's end tag, so the first EndElement
            // seen here closes this element.
            while (r.Read()) {
                if (r.NodeType == XmlNodeType.EndElement) { 
                    return;
                }
                else if (r.NodeType != XmlNodeType.Element) {
                    continue;
                }
                AciBase child = (AciBase) ClassFactory.CreateObject(r.Name);
                this.child.Add(child);
                child.LoadFromXml(r, Acihandle);
            }
        }

        public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null,
            null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}",
            new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0,
            256, null,
            new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null,
            null, null,
            new string[] {"defaultValue","implicit","local","policy","replica","resolveOnBehalf"}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null,
            null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",
            new string[] {"defaultValue","never"}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null,
            null, @"[\-\.:_a-zA-Z0-9]{1,64}",
            new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta OwnerKeyMeta = new AciPropertyMeta("OwnerKey", "ownerKey", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null,
            null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}",
            new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// Uses the same pattern as the OwnerTag setter attribute, without the ^ and $ anchors.
        /// </summary>
        public static readonly AciPropertyMeta OwnerTagMeta = new AciPropertyMeta("OwnerTag", "ownerTag", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null,
            null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,64}",
            new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0,
            256, null,
            new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null,
            null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}",
            new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// The only property whose type here is ushort rather than string.
        /// </summary>
        public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta("Uid", "uid", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null,
            null, null,
            new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// Uses the rn pattern qosinst-{name} that MakeRn fills, and is marked InputOutput where
        /// QosDscpClassDef is OutputOnly. It lists ten properties, with ownerKey, ownerTag and uid
        /// taking the place of the DSCP class's from, prio, target and to.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("QosInstPol", "qosInstPol", "qosinst-{name}",_VersionMeta.Version102j,AciMoMeta.AccessType.InputOutput,new string[] {"FaultDelegate","QosClass","QosRtResQosInstPol",},new string[] {"access-connectivity-l1","access-qos","admin",},new AciPropertyMeta[]{DescrMeta ,DnMeta ,LcOwnMeta ,ModTsMeta ,NameMeta ,OwnerKeyMeta ,OwnerTagMeta ,RnMeta ,StatusMeta ,UidMeta } );

        public static string [] AccessPrivilege = new string[] {
            "access-connectivity-l1",
            "access-qos",
            "admin",
            };

        /// <summary>
        /// Formats the current name. For example, name default gives qosinst-default, and a null
        /// name gives qosinst-.
        /// </summary>
        public override string MakeRn()
        {
            return string.Format(@"qosinst-{0}", name);
        }

        /// <summary>
        /// Returns the constant uni/infra; no field is read.
        /// </summary>
        public string MakePDn()
        {
            return string.Format(@"uni/infra");
        }
    

    }

}
