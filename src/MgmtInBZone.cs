using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using System.Text.RegularExpressions;
using System.ComponentModel.DataAnnotations;

namespace Calranex.Aci {
    public class MgmtInBZone : ManagedObject {
        
        public MgmtInBZone() { 
        }
        
        /// <summary>
        /// This links both ways: the parent is recorded on this object and this object is added to
        /// the parent's list of managed objects. pMo must not be null.
        /// </summary>
        public MgmtInBZone(ManagedObject pMo) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }   

        /// <summary>
        /// This holds the same privilege names as the ones given in Meta. If one list changes, the
        /// other should be changed to match.
        /// </summary>
        public static string[] AccessPrivilege = {"access-connectivity-l1","access-connectivity-mgmt","admin"};
        
        private string childAction;
        
        private string descr;
        
        private string lcOwn;
        
        private string modTs;
        
        private string monPolDn;
        
        private string name;
        
        private ushort uid;
        
        /// <summary>
        /// These bits record which writable fields were set through their property setters. Values
        /// loaded by LoadFromXml do not set any bits.
        /// </summary>
        private const UInt32 FLD_MASK0_DESCR = unchecked((UInt32)0x00000001 << 4);
        
        private const UInt32 FLD_MASK0_NAME = unchecked((UInt32)0x00000001 << 5);
        
        /// <summary>
        /// 0x3F sets bits 0 to 5, which covers every flag used in WriteXml. With all of them set, a
        /// Dirty write sends every writable attribute.
        /// </summary>
        private const UInt32 FLD_MASK0 = unchecked((UInt32)0x0000003F);
        
        /// <summary>
        /// Mark the managed object dirty. 
        /// </summary>
        public override void MarkDirty() {
            // This replaces the whole mask rather than adding to it, so every tracked field counts
            // as changed afterwards.
            dirtyMask0 = FLD_MASK0;
        }
        
        #region Properties
        
        #region Get Set Properties
        #region ChildAction
        
        /// <summary>
        /// ChildAction
        /// </summary>
        protected internal string ChildAction {
            get { return this.childAction; }
        }
        #endregion
        #region Descr
        
        /// <summary>
        /// Descr
        ///Min Length: 0 
        ///Max Length: 128 
        /// 
        /// Warning: this property is auto generated.
        public static readonly AciPropertyMeta DescrMeta  = new AciPropertyMeta("Descr", "descr",typeof(string),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite,null,null,@"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}",new string[] {},new string[] {"0-4294967295"});
        
        /// <summary>
        /// The pattern allows 0 to 128 characters from the listed set, so an empty string is valid.
        /// </summary>
        [RegularExpression(@"^[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}$")]
        public string Descr {
            get {
                return this.descr;
            }
            set { 
                // The check runs before the dirty bit and the field are changed. If the value
                // breaks the pattern, the setter throws and the object stays as it was. null
                // passes, because the RegularExpression check skips null values.
                Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "Descr" });
                this.dirtyMask0 |= FLD_MASK0_DESCR;
                this.descr = value; 
            }
        }
        #endregion

        #region LcOwn
        
        /// <summary>
        /// LcOwn
        ///Possible values:
        ///	local, 
        ///	policy, 
        ///	replica, 
        ///	resolveOnBehalf, 
        ///	implicit, 
        ///	defaultValue
        /// 
        /// Warning: this property is auto generated.
        public static readonly AciPropertyMeta LcOwnMeta  = new AciPropertyMeta("LcOwn", "lcOwn",typeof(string),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,null,null,null,new string[] {"defaultValue","implicit","local","policy","replica","resolveOnBehalf"},new string[] {"0-4294967295"});
        
        public string LcOwn {
            get {
                return this.lcOwn;
            }
        }
        #endregion

        #region ModTs
        
        /// <summary>
        /// ModTs
        ///Possible values:
        ///	never, 
        ///	defaultValue
        ///Max Length: 64 
        /// 
        /// Warning: this property is auto generated.
        public static readonly AciPropertyMeta ModTsMeta  = new AciPropertyMeta("ModTs", "modTs",typeof(string),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,null,null,@"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",new string[] {"defaultValue","never"},new string[] {"0-4294967295"});
        
        public string ModTs {
            get {
                return this.modTs;
            }
        }
        #endregion

        #region MonPolDn
        
        /// <summary>
        /// MonPolDn
        ///Min Length: 0 
        ///Max Length: 256 
        /// 
        /// Warning: this property is auto generated.
        public static readonly AciPropertyMeta MonPolDnMeta  = new AciPropertyMeta("MonPolDn", "monPolDn",typeof(string),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0,256,null,new string[] {},new string[] {"0-4294967295"});
        
        public string MonPolDn {
            get {
                return this.monPolDn;
            }
        }
        #endregion

        #region Name
        
        /// <summary>
        /// Name
        ///Min Length: 0 
        ///Max Length: 64 
        /// 
        /// Warning: this property is auto generated.
        public static readonly AciPropertyMeta NameMeta  = new AciPropertyMeta("Name", "name",typeof(string),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite,null,null,@"[\-\.:_a-zA-Z0-9]{0,64}",new string[] {},new string[] {"0-4294967295"});
        
        /// <summary>
        /// The pattern allows 0 to 64 letters, digits, '-', '.', ':' or '_'. An empty string is
        /// valid.
        /// </summary>
        [RegularExpression(@"^[\-\.:_a-zA-Z0-9]{0,64}$")]
        public string Name {
            get {
                return this.name;
            }
            set { 
                // As with Descr, the value is validated before the dirty bit and the field are
                // set.
                Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "Name" });
                this.dirtyMask0 |= FLD_MASK0_NAME;
                this.name = value; 
            }
        }
        #endregion

        #region Uid
        
        /// <summary>
        /// Uid
        /// 
        /// Warning: this property is auto generated.
        public static readonly AciPropertyMeta UidMeta  = new AciPropertyMeta("Uid", "uid",typeof(ushort),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,null,null,null,new string[] {},new string[] {"0-4294967295"});
        
        public ushort Uid {
            get {
                return this.uid;
            }
        }
        #endregion
        #endregion

        #region readonly Properties
        #region Dn
        
        /// <summary>
        /// Dn
        ///Min Length: 0 
        ///Max Length: 256 
        /// 
        /// Warning: this property is auto generated.
        public static readonly AciPropertyMeta DnMeta  = new AciPropertyMeta("Dn", "dn",typeof(string),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0,256,null,new string[] {},new string[] {"0-4294967295"});
        #endregion

        #region Rn
        
        /// <summary>
        /// Rn
        ///Min Length: 0 
        ///Max Length: 256 
        /// 
        /// Warning: this property is auto generated.
        public static readonly AciPropertyMeta RnMeta  = new AciPropertyMeta("Rn", "rn",typeof(string),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0,256,null,new string[] {},new string[] {"0-4294967295"});
        #endregion

        #region Status
        
        /// <summary>
        /// Status
        ///We have the following vendor specific attribute in Status
        ///	Deleted
        ///		Delete request.
        ///		The object is being deleted. If there are no 
        ///		more updates, the object will be removed from the 
        ///		MIT after a fixed time interval. Status 
        ///		"deleted" does not imply that there are no faults 
        ///		associated with the object; there may be faults 
        ///		that are ticking down. They will stay for fixed time 
        ///		interval defined by fault lifecycle and then 
        ///		deleted.
        /// 
        ///Label: Deleted
        ///Documation: Delete request.
        ///The object is being deleted. If there are no 
        ///more updates, the object will be removed from the 
        ///MIT after a fixed time interval. Status 
        ///"deleted" does not imply that there are no faults 
        ///associated with the object; there may be faults 
        ///that are ticking down. They will stay for fixed time 
        ///interval defined by fault lifecycle and then 
        ///deleted.
        /// 
        ///	Created
        ///		The object was created via a REST POST.
        ///		The creator has the option to add config, faults, health scores as 
        ///		part of the create operation. If so, those will not be cleared until the 
        ///		object is deleted.
        /// 
        ///Label: Created
        ///Documation: The object was created via a REST POST.
        ///The creator has the option to add config, faults, health scores as 
        ///part of the create operation. If so, those will not be cleared until the 
        ///object is deleted.
        /// 
        ///	Modified
        ///		The object was modified by a REST POST. If the modification 
        ///		requires the status to be changed to "modified," the POST operation 
        ///		will automatically do so.  
        /// 
        ///Label: Modified
        ///Documation: The object was modified by a REST POST. If the modification 
        ///requires the status to be changed to "modified," the POST operation 
        ///will automatically do so.
        ///Max Length: 128 
        /// 
        /// Warning: this property is auto generated.
        public static readonly AciPropertyMeta StatusMeta  = new AciPropertyMeta("Status", "status",typeof(string),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite,null,null,@"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}",new string[] {},new string[] {"0-4294967295"});
        #endregion
        #endregion
        #endregion

        #region static Properties
        #region Meta
        
        /// <summary>
        /// This class meta
        /// Warning: this property is auto generated.
        public static readonly AciMoMeta Meta = new AciMoMeta("MgmtInBZone", "mgmtInBZone", "inbzone", _VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput, new string[] {"FaultCounts","FaultInst","HealthInst","MgmtRsAddrInst","MgmtRsInbEpg"}, new string[] {"access-connectivity-l1","access-connectivity-mgmt","admin"}, new AciPropertyMeta[] {
            MgmtInBZone.DescrMeta,
            MgmtInBZone.DnMeta,
            MgmtInBZone.LcOwnMeta,
            MgmtInBZone.ModTsMeta,
            MgmtInBZone.MonPolDnMeta,
            MgmtInBZone.NameMeta,
            MgmtInBZone.RnMeta,
            MgmtInBZone.StatusMeta,
            MgmtInBZone.UidMeta});
        #endregion
        #endregion

        
        private static Dictionary<string, int> propertyIndex;
        
        public void AddChild (ManagedObject mo) {
            // The cast fails at run time if mo is not an AciBase.
            child.Add((AciBase)mo);
        }
        
        /// <summary>
        /// Write Xml given the writer and option
        /// </summary>
        /// <param name="w">XmlWriter to write Xml to</param>
        /// <param name="option">WriteXmlOption, All by default</param>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            WriteXml(w, "mgmtInBZone", option);
        }
        
 
        /// <summary>
        /// Write Xml given the writer and option
        /// </summary>
        /// <param name="w">XmlWriter to write with</param>
        /// <param name="localName">LocalName used to write Xml element</param>
        /// <param name="option">WriteXmlOption, All by default</param>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            // In Dirty mode a clean object writes nothing at all, not even an empty element.
            if(option == WriteXmlOption.Dirty && !IsDirty())
				return;
            w.WriteStartElement(localName);
            // The read-only attributes childAction, lcOwn, modTs, monPolDn and uid are written
            // only under All, so a Dirty write never sends fields the controller owns.
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("childAction", childAction);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_DESCR) != 0) {
                w.WriteAttributeString("descr", descr);
            }
            // Bits 0 to 3 (dn, rn, status and the extra properties) have no named constants in
            // this class. Their bit positions must stay clear of FLD_MASK0_DESCR (bit 4) and
            // FLD_MASK0_NAME (bit 5).
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x00000001u) != 0) {
                w.WriteAttributeString("dn", dn);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("lcOwn", lcOwn);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("modTs", modTs);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("monPolDn", monPolDn);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_NAME) != 0) {
                w.WriteAttributeString("name", name);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x00000002u) != 0) {
                // The same rule as in LoadFromXml: an empty rn is taken from the last path segment
                // of dn. For example, "a/b/c" gives "c". The stored rn field is left as it is.
                w.WriteAttributeString("rn", System.String.IsNullOrEmpty(rn) && !System.String.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x00000004u) != 0) {
                w.WriteAttributeString("status", status);
            }
            if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("Uid")) {
                // uid is written as a plain decimal number in the range 0 to 65535.
                w.WriteAttributeString("uid", XmlConvert.ToString(uid));
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x00000008u) != 0) {
                foreach(string key in this.xtraProperty.Keys) {
                    w.WriteAttributeString(Utils.FirstCharLower(key), xtraProperty[key]);
                }
            }
            // Children are written before the end element, so they nest inside this one, and the
            // same option is passed down to them.
            childWriteXml(w, option);
            w.WriteEndElement();
        }
        
        /// <summary>
        /// Load from Xml reader
        /// </summary>
        /// <param name="r">XmlReader to read the Xml Data</param>
        /// <param name="Acihandle">AciHandle represents a session</param>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
            // IsEmptyElement must be read before the attribute loop, because MoveToNextAttribute
            // moves the reader onto an attribute node, where the element's empty flag is no longer
            // reported.
            bool isEmpty = r.IsEmptyElement;
            this.SetHandle(Acihandle);
            while(r.MoveToNextAttribute()) {
                try {
                    switch (r.Name) {
                        case "childAction" :
                            // Read-only fields such as this one can only be set from controller
                            // XML, since they have no setters.
                            this.childAction = r.Value;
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
                            // An empty "rn" is rebuilt from the text after the last slash of dn,
                            // but only if "dn" came earlier in the same element. Attribute order
                            // matters here, since dn is still unset when rn comes first. For
                            // example, dn "uni/tn-x/inbzone" gives rn "inbzone".
                            this.rn = System.String.IsNullOrEmpty(r.Value) && !System.String.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        case "status" :
                            this.status = r.Value;
                            break;
                        case "uid" :
                            this.uid = System.Xml.XmlConvert.ToUInt16(r.Value);
                            break;
                        default :
                            // Attributes this class does not model are kept, with the first letter
                            // upper-cased, so that WriteXml can send them back lower-cased.
                            this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch {
                    // Any value that fails in the switch, such as a "uid" outside 0-65535 or not a
                    // number, is kept as a string in xtraProperty and the load goes on.
                    this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // an empty element has no children to read
            if(isEmpty) {
                return;
            }
            // read till the end of element
            while(r.Read()) {
                if(r.NodeType == XmlNodeType.EndElement)
                    return;
                if(r.NodeType != XmlNodeType.Element)
                    continue;
                // The new child is added to the list before it loads, so it is kept even if its
                // own load later throws.
                AciBase childMo = ClassFactory.CreateObject(r.Name);
                this.child.Add(childMo);
                childMo.LoadFromXml(r, Acihandle);
            }
        }
        
        public string MakePDn() {
            return (string.Format("None"));
        }
    }
}
