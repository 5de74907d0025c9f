using System;
using System.Linq;
using System.Xml;
using System.Web;
using System.Text.RegularExpressions;
using System.ComponentModel.DataAnnotations;


namespace Calranex.Aci {
    /// <summary>
    /// Read-only relation target kept for output: no setter sets any dirty bit, so only MarkDirty
    /// makes it dirty.
    /// </summary>
    public class ActrlRtAuxRule : ManagedObject {
        // Access privilege, string 
        public static string[] AccessPrivilege = {"admin","tenant-security"};
            // Declare fields to be backing for user-modifiable properties, class and package name as value.
        private string childAction;
        private string lcOwn;
        private string modTs;
        /// <summary>
        /// Stored as uint; its Meta gives the range 1 to 4294967295, but a value that was never
        /// loaded stays 0.
        /// </summary>
        private uint parentSKey;
        private string tCl;
        private string tDn;

        // Dirty Masks for fields in mit.
        private const UInt32 FLD_MASK0 = 0xf;

        /// <summary>
        /// The parameterless constructor leaves the parent unset; LoadFromXml uses it through
        /// ClassFactory.
        /// </summary>
        public ActrlRtAuxRule() {            
        }

        /// <summary>
        /// The constructor to create an object in the cobra datastructure
        /// It also sets the parent managed object to the mo passed on to it.
        /// </summary>
        /// <param name="pMo">The parent managed object</param>
        public ActrlRtAuxRule(ManagedObject pMo) {
            SetParentManagedObject(pMo);
            // This is typically needed 
            // to be able to find parent and used MO's uniquely.
            pMo.AddManagedObject(this);
        }

        /// <sumarry>
        /// Mark the all the fields in the cobra data structure dirty.
        /// </summary>
        public override void MarkDirty() {
            // Sets bits 0x1 to 0x8. WriteXml here never tests any bit, so a Dirty write of a dirty
            // object gives an element with no attributes, only its dirty children.
            dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// childAction 
        /// action to be taken on the child objects, retain indicates to keep the child requiremnet, replace indicates
        /// if there is another request comming it should override the exisiting child config 
        /// </summary>
        protected internal string ChildAction { 
            get {
                return childAction; 
            }
        }

        /// <summary>
        /// lcOwn 
        /// 
        /// </summary>
        public string LcOwn { 
            get {
                return lcOwn; 
            }
        }

        /// <summary>
        /// modTs 
        /// modified timestamp
        /// </summary>
        public string ModTs { 
            get {
                return modTs; 
            }
        }

        /// <summary>
        /// parentSKey 
        /// None distinguished name of the parent object
        /// </summary>
        public uint ParentSKey { 
            get {
                return parentSKey; 
            }
        }

        /// <summary>
        /// tCl 
        /// 
        /// </summary>
        public string TCl { 
            get {
                return tCl; 
            }
        }

        /// <summary>
        /// tDn 
        /// 
        /// </summary>
        public string TDn { 
            get {
                return tDn; 
            }
        }

        public void AddChild(ManagedObject mo) {
            this.child.Add(mo);
        }

        /// <summary>
        /// Method returns the XML that represents the MO.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            WriteXml(w, "actrlRtAuxRule", option);
        }

        /// <summary>
        /// Every attribute is gated only on the option, with no mask test, so Dirty mode writes no
        /// attributes of this object, and extra properties are never written back.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            // if option is to write only dirty and it is not dirty return from top
            if (option == WriteXmlOption.Dirty && !IsDirty()) {
                return;
            }
            w.WriteStartElement(localName);
            // All the mo properties are written if option is not to write dirty field (Config data)
            // or if the option is to write dirty and it is dirty
            if (option != WriteXmlOption.Dirty) {
                w.WriteAttributeString("childAction", childAction);
            }
            if (option != WriteXmlOption.Dirty) {
                w.WriteAttributeString("dn", dn);
            }
            if (option != WriteXmlOption.Dirty) {
                w.WriteAttributeString("lcOwn", lcOwn);
            }
            if (option != WriteXmlOption.Dirty) {
                w.WriteAttributeString("modTs", modTs);
            }
            if (option != WriteXmlOption.Dirty) {
                // parentSKey is a uint written as plain decimal, and 0 when it was never loaded.
                w.WriteAttributeString("parentSKey", XmlConvert.ToString(parentSKey));
            }
            // rn field , there is nothing dirty about this as it part of the dn for the mo 
            if (option != WriteXmlOption.Dirty) {
                // Same fallback as on read: the last segment of dn is used when rn is empty.
                w.WriteAttributeString("rn", String.IsNullOrEmpty(rn) && !String.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            }
            if (option != WriteXmlOption.Dirty) {
                w.WriteAttributeString("status", status);
            }
            if (option != WriteXmlOption.Dirty) {
                w.WriteAttributeString("tCl", tCl);
            }
            if (option != WriteXmlOption.Dirty) {
                w.WriteAttributeString("tDn", tDn);
            }
            this.childWriteXml(w, option);
            w.WriteEndElement();
        }

        /// <summary>
        /// Reads the attributes that are in the XML
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
            /* read attributes */
            bool empty = r.IsEmptyElement /* test for <fvTenant /> */;
            this.SetHandle(Acihandle);
            while (r.MoveToNextAttribute()) {
            try {
            switch (r.Name) {
                case "childAction":
                     this.childAction = r.Value;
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
                case "parentSKey":
                     // Text outside 0 to 4294967295 throws, and the catch keeps it as the extra
                     // property "ParentSKey".
                     this.parentSKey = XmlConvert.ToUInt32(r.Value);
                     break;
                case "rn":
                     // This depends on dn coming before rn among the attributes; otherwise an
                     // empty rn stays empty.
                     this.rn = String.IsNullOrEmpty(r.Value) && !String.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                     break;
                case "status":
                     this.status = r.Value;
                     break;
                case "tCl":
                     this.tCl = r.Value;
                     break;
                case "tDn":
                     this.tDn = r.Value;
                     break;
            default:
                 xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                 break;
             }
            } catch (Exception) {
                 xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
            }
            }
            // A self-closing element has no end tag, so returning here keeps the reader on the
            // parent's content.
            if (empty) {
                return;
            }
            while (r.Read()) {
                /* check for end tag */
                if (r.NodeType == XmlNodeType.EndElement) {
                    return;
                }

                /* skip anything other than start tag */
                if (r.NodeType != XmlNodeType.Element) {
                    continue;
                }
                // Any element name is handed to ClassFactory; each child reads up to and including
                // its own end tag before the loop moves on.
                AciBase obj = ClassFactory.CreateObject(r.Name);
                child.Add(obj);
                obj.LoadFromXml(r, Acihandle);
            }
        }

        /// <summary>
        /// Method to Make rn for this class based on pattern.
        /// </summary>      
        public override string MakeRn() {

            // Fixed rn, so at most one such object exists per parent.
            return "rtAuxRule";
        }
        /// <summary>
        /// Method to Make parent Dn for this class based on pattern.
        /// </summary>      
        public string MakePDn() {

            return string.Format("None");
        }

        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0x0, 0x100, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue","implicit","local","policy","replica","resolveOnBehalf"}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue","never"}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta ParentSKeyMeta = new AciPropertyMeta("ParentSKey", "parentSKey", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"1-4294967295"});

        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0x0, 0x100, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"actrlARule","actrlMgmtRule","actrlRule","actrlSnmpRule","defaultValue","unspecified"}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0x0, 0x100, null, new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// OutputOnly, matching a class that has no setters.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("ActrlRtAuxRule", "actrlRtAuxRule", "rtAuxRule", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {}, new string[] {"admin","tenant-security"}, new AciPropertyMeta[] {DnMeta, LcOwnMeta, ModTsMeta, ParentSKeyMeta, RnMeta, StatusMeta, TClMeta, TDnMeta});
    }
}
