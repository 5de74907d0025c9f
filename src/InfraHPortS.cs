namespace Calranex.Aci {
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.CompilerServices;
    using System.Text.RegularExpressions;
    using System.Xml;

    /// <summary>
    /// infraHPortS mit
    /// </summary>
    [CLSCompliant(false)]
    public class InfraHPortS : ManagedObject {

        #region - Constructor

        /// <summary>
        /// infra:HPortS constructor.
        /// </summary>
        /// <returns> A infra:HPortS object.</returns>
        public InfraHPortS() {
        }
        
        /// <summary>
        /// InfraHPortS constructor passing in the parent ManagedObject.
        /// </summary>
        /// <param name="pMo">The parent ManagedObject.</param>
        /// <returns> A infra:HPortS object.</returns>
        public InfraHPortS(ManagedObject pMo) {
            // The new object records its parent first and then joins the parent's collection, so
            // the parent link is already set when the parent accepts it.
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
        
        /// <summary>
        /// Marks all the fields of this MO to be dirty.
        /// </summary>
        /// <returns> Returns the Void. </returns>
        public override void MarkDirty() {
        // This sets every tracked bit at once, so a Dirty write emits every field that has a bit.
        // 0x1ff is bits 0 through 8: the four low bits used directly in WriteXml (dn 0x01, rn
        // 0x02, status 0x04, extra properties 0x08) plus descr, name, ownerKey, ownerTag and type.
        dirtyMask0 = FLD_MASK0;
        }
        #endregion
        
        #region - Variable/Fields
        
        /// <summary>
        /// childAction - Identifies the action of this internal MO to perform on its parent MO.
        /// Valid values are:
        /// * deleteNonPresent: The other side expects the node not to have this child. If the child exists on the node it will be deleted. If the child does not exist then no change will occur.
        /// </summary>
        private string childAction;
        
        /// <summary>
        /// descr - The information about owner of this policy.
        /// </summary>
        private string descr;
        
        /// <summary>
        /// lcOwn - Specifies whether this policy was created in response to processing from a controller, by a local administrator using the & shyLT&sh ygt&shy CLI, or a breakout mechanism.
        /// </summary>
        private string lcOwn;
        
        /// <summary>
        /// modTs - The timestamp when the policy was created or modified.
        /// </summary>
        private string modTs;
        
        /// <summary>
        /// monPolDn is only filled from XML and only written when every attribute is requested. No
        /// setter or dirty bit exists for it.
        /// </summary>
        private string monPolDn;
        
        /// <summary>
        /// name - The name of this port group.
        /// </summary>
        private string name;
        
        /// <summary>
        /// ownerKey - This is an internal key. It is used by the system to match the policy to its owner.
        /// </summary>
        private string ownerKey;
        
        /// <summary>
        /// ownerTag - This is an internal tag. It is used by the system to match the policy to its owner.
        /// </summary>
        private string ownerTag;
        
        /// <summary>
        /// type - Specifies a port group type.
        /// * ALL port group includes all the ports on a switch.
        /// * range port group includes a set of sequential ports on a switch.
        /// </summary>
        private string type;
        
        /// <summary>
        /// uid - Policy Uid.
        /// </summary>
        private ushort uid;
        /// <summary>
        /// The low four bits (0x01 to 0x08) are tested as literals in WriteXml for dn, rn, status
        /// and extra properties, so the editable fields here start at 0x10. A new bit must stay
        /// outside those four and be added to FLD_MASK0.
        /// </summary>
        private const uint FLD_MASK0_DESCR = 0x10;
        private const uint FLD_MASK0_NAME = 0x20;
        private const uint FLD_MASK0_OWNERKEY = 0x40;
        private const uint FLD_MASK0_OWNERTAG = 0x80;
        private const uint FLD_MASK0_TYPE = 0x100;
        /// <summary>
        /// This is the union of every bit: 0x0f from the low literals plus 0x10, 0x20, 0x40, 0x80
        /// and 0x100 gives 0x1ff.
        /// </summary>
        private const uint FLD_MASK0 = 0x1ff;
        private static Dictionary<string, int> propertySequence;
        #endregion


        #region - Child related definitions
        

        #region - Add Child ManagedObject

        /// <summary>
        /// Adds a Child object to the list.
        /// </summary>
        /// <param name="mo"> takes the mo list as input </param>
        /// <returns> Returns the Void. </returns>
        public void AddChild(ManagedObject mo) {
            // The object is appended directly to the child list, with no check for duplicates or
            // null and no parent link set, unlike the constructor that takes a parent.
            child.Add(mo);
        }
        #endregion
        
        #endregion
        
        #region - Access Privilege Control
        
        /// <summary>
        /// returns the AccessPrivilege as Accdess-Place.
        /// </summary>
        /// <returns> Returns the string </returns> 
        public static string[] AccessPrivilege = { "access-equipment", "admin" };


        /// <summary>
        /// meta data for the Descr property.
        /// </summary>
        /// <returns> Returns the PropertyMeta </returns>
        public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// meta data for the Dn property.
        /// </summary>
        /// <returns> Returns the PropertyMeta </returns>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// meta data for the LcOwn property.
        /// </summary>
        /// <returns> Returns the PropertyMeta </returns>
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[] {"0-4294967295"});

        /// <summary>
        /// meta data for the ModTs property.
        /// </summary>
        /// <returns> Returns the PropertyMeta </returns>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] {"0-4294967295"});

        /// <summary>
        /// meta data for the MonPolDn property.
        /// </summary>
        /// <returns> Returns the PropertyMeta </returns>
        public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// meta data for the Name property.
        /// </summary>
        /// <returns> Returns the PropertyMeta </returns>
        public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, @"[\-\.:_a-zA-Z0-9]{1,64}", new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// meta data for the OwnerKey property.
        /// </summary>
        /// <returns> Returns the PropertyMeta </returns>
        public static readonly AciPropertyMeta OwnerKeyMeta = new AciPropertyMeta("OwnerKey", "ownerKey", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// meta data for the OwnerTag property.
        /// </summary>
        /// <returns> Returns the PropertyMeta </returns>
        public static readonly AciPropertyMeta OwnerTagMeta = new AciPropertyMeta("OwnerTag", "ownerTag", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,64}", new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// meta data for the Rn property.
        /// </summary>
        /// <returns> Returns the PropertyMeta </returns>
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// meta data for the Status property.
        /// </summary>
        /// <returns> Returns the PropertyMeta </returns>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// meta data for the Type property.
        /// </summary>
        /// <returns> Returns the PropertyMeta </returns>
        public static readonly AciPropertyMeta TypeMeta = new AciPropertyMeta("Type", "type", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[] {"ALL", "range"}, new string[] {"0-4294967295"});

        /// <summary>
        /// meta data for the Uid property.
        /// </summary>
        /// <returns> Returns the PropertyMeta </returns>
        public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta("Uid", "uid", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        #endregion
        
        #region - AciMoMeta constructor
        
        /// <summary>
        /// The class meta data of this MO.
        /// </summary>
        /// <param> name="infraHPortS">The target name of this object.</param>
        /// <param> name="hports-{name}-typ-{type}">The name in URI.</param>
        /// <param> name="_VersionMeta.Version102j">The introductory version of this object.</param>
        public static readonly AciMoMeta Meta = new AciMoMeta("InfraHPortS", "infraHPortS", "hports-{name}-typ-{type}", _VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput, new string[] {"FaultCounts", "FaultDelegate", "HealthInst", "InfraPortBlk", "InfraRsAccBaseGrp", "InfraSelectorIssues"}, new string[] {"access-equipment", "admin"}, new AciPropertyMeta[] {DescrMeta, DnMeta, LcOwnMeta, ModTsMeta, MonPolDnMeta, NameMeta, OwnerKeyMeta, OwnerTagMeta, RnMeta, StatusMeta, TypeMeta, UidMeta});
        #endregion
        
        #region - Property access methods
        #region --# ChildAction Read only Property 
        /// <summary>
        /// Get the value of ChildAction.
        /// 
        /// </summary>
        protected internal string ChildAction {
            get {
                return this.childAction;
            }
        }
        #endregion
        #region --# Descr Write Property which asks the Validation in Setter

        /// <summary>
        /// Get the value of the descr is "".
        /// 
        /// </summary>
        /// <returns> A System.String.</returns>
        [RegularExpression(@"^[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}$")]
        public string Descr {
            get {
                return this.descr;
            }
            set {
                // Validation runs before the dirty bit or field change. A value that fails the
                // RegularExpression pattern throws a ValidationException and leaves both
                // unchanged. Null passes, because RegularExpressionAttribute treats null as valid.
                Validator.ValidateProperty(value, new ValidationContext(this, null, null) {MemberName = "Descr"});
                // The bit is set even when the new value equals the old one, so any assignment
                // marks descr for the next Dirty write.
                this.dirtyMask0 |= FLD_MASK0_DESCR;
                this.descr = value;
            }
        }
        #endregion
        #region --# LcOwn Read only Property 
        /// <summary>
        /// Get the value of LcOwn.
        /// 
        /// </summary>
        public string LcOwn {
            get {
                return this.lcOwn;
            }
        }
        #endregion
        #region --# ModTs Read only Property 
        /// <summary>
        /// Get the value of ModTs.
        /// 
        /// </summary>
        public string ModTs {
            get {
                return this.modTs;
            }
        }
        #endregion
        #region --# MonPolDn Read only Property 
        /// <summary>
        /// Get the value of MonPolDn.
        /// 
        /// </summary>
        public string MonPolDn {
            get {
                return this.monPolDn;
            }
        }
        #endregion
        #region --# Name Write Property which asks the Validation in Setter

        /// <summary>
        /// Get the value of the name is "".
        /// 
        /// </summary>
        /// <returns> A System.String.</returns>
        [RegularExpression(@"^[\-\.:_a-zA-Z0-9]{1,64}$")]
        public string Name {
            get {
                return this.name;
            }
            set {
                // The pattern requires 1 to 64 characters. An empty string fails, but null passes
                // validation. The name is also part of MakeRn, so it shapes the object's relative
                // name.
                Validator.ValidateProperty(value, new ValidationContext(this, null, null) {MemberName = "Name"});
                // Changing the name does not recompute rn. A stored rn keeps the old name until it
                // is rebuilt.
                this.dirtyMask0 |= FLD_MASK0_NAME;
                this.name = value;
            }
        }
        #endregion
        #region --# OwnerKey Write Property which asks the Validation in Setter

        /// <summary>
        /// Get the value of the ownerKey is "".
        /// 
        /// </summary>
        /// <returns> A System.String.</returns>
        [RegularExpression(@"^[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}$")]
        public string OwnerKey {
            get {
                return this.ownerKey;
            }
            set {
                // ownerKey allows up to 128 characters from the same set as descr. Null is
                // accepted unchanged.
                Validator.ValidateProperty(value, new ValidationContext(this, null, null) {MemberName = "OwnerKey"});
                this.dirtyMask0 |= FLD_MASK0_OWNERKEY;
                this.ownerKey = value;
            }
        }
        #endregion
        #region --# OwnerTag Write Property which asks the Validation in Setter

        /// <summary>
        /// Get the value of the ownerTag is "".
        /// 
        /// </summary>
        /// <returns> A System.String.</returns>
        [RegularExpression(@"^[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,64}$")]
        public string OwnerTag {
            get {
                return this.ownerTag;
            }
            set {
                // ownerTag has the same character set as ownerKey but a limit of 64 characters. A
                // 65-character value throws before the field is touched.
                Validator.ValidateProperty(value, new ValidationContext(this, null, null) {MemberName = "OwnerTag"});
                this.dirtyMask0 |= FLD_MASK0_OWNERTAG;
                this.ownerTag = value;
            }
        }
        #endregion
        #region --# Type Write Property which asks the Validation in Setter

        /// <summary>
        /// Get the value of the type is "".
        /// 
        /// </summary>
        /// <returns> A System.String.</returns>
        [RegularExpression(@"^(ALL|range)$")]
        public string Type {
            get {
                return this.type;
            }
            set {
                // Only the exact, case-sensitive strings "ALL" and "range" pass. "all" throws.
                // Like name, type feeds MakeRn.
                Validator.ValidateProperty(value, new ValidationContext(this, null, null) {MemberName = "Type"});
                this.dirtyMask0 |= FLD_MASK0_TYPE;
                this.type = value;
            }
        }
        #endregion
        #region --# Uid Read only Property 
        /// <summary>
        /// Get the value of Uid.
        /// 
        /// </summary>
        public ushort Uid {
            get {
                return this.uid;
            }
        }
        #endregion
        #endregion
        
        #region - Write Xml
        
        /// <summary>
        /// This method is overridden.
        /// </summary>
        /// <param name="w">takes the XmlWriter as input</param>
        /// <param name="option">takes the option as input</param>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            this.WriteXml(w, "infraHPortS", option);
        }
        
        /// <summary>
        /// Also writes the remaining properties and properties that are supported in higher inherited MO.
        /// </summary>
        /// <param name="w">takes the XmlWriter as input</param>
        /// <param name="localName">takes the tag as input</param>
        /// <param name="option">takes the option as input</param>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            // In Dirty mode, an object with no changed bits writes nothing at all, including its
            // element and children.
            if (option == WriteXmlOption.Dirty && !IsDirty()) {
                return;
            }

            w.WriteStartElement(localName);
            // Fields with no dirty bit, such as childAction, lcOwn, modTs, monPolDn and uid,
            // appear only in All mode and never in a Dirty write.
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("childAction", this.childAction);
            }
            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & FLD_MASK0_DESCR) != 0) {
                w.WriteAttributeString("descr", this.descr);
            }
            // Bit 0x01 is the dn bit. It is not given a named constant here, but it is included in
            // FLD_MASK0.
            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & 0x01) != 0) {
                w.WriteAttributeString("dn", this.dn);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("lcOwn", this.lcOwn);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("modTs", this.modTs);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("monPolDn", this.monPolDn);
            }
            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & FLD_MASK0_NAME) != 0) {
                w.WriteAttributeString("name", this.name);
            }
            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & FLD_MASK0_OWNERKEY) != 0) {
                w.WriteAttributeString("ownerKey", this.ownerKey);
            }
            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & FLD_MASK0_OWNERTAG) != 0) {
                w.WriteAttributeString("ownerTag", this.ownerTag);
            }
            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & 0x02) != 0) {
                // When rn is empty but dn is known, the last path segment of dn is used. For
                // example, dn "uni/infra/hports-p1-typ-range" gives "hports-p1-typ-range". A dn
                // with no slash is returned whole.
                w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
            }
            // Bit 0x04 controls status, so a changed status is sent even when no other field
            // changed.
            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & 0x04) != 0) {
                w.WriteAttributeString("status", this.status);
            }
            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & FLD_MASK0_TYPE) != 0) {
                w.WriteAttributeString("type", this.type);
            }
            if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("Uid")) {
                // uid is a ushort, so XmlConvert writes it as 0 to 65535. It is written only in
                // All mode.
                w.WriteAttributeString("uid", XmlConvert.ToString(this.uid));
            }
            // Bit 0x08 covers every unrecognised attribute kept from loading. They are written
            // back with their first letter lowered, reversing the upper-casing applied on load.
            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & 0x08) != 0) {
            foreach (var k in this.xtraProperty.Keys) {
               w.WriteAttributeString(Utils.FirstCharLower(k), this.xtraProperty[k]);
             }
            }
            // Children are written inside this element with the same option, so before the end tag
            // is closed, each child decides for itself whether it appears in a Dirty write.
            this.childWriteXml(w, option);
            w.WriteEndElement();
        }
        #endregion
        
        #region - Load Xml
        
        /// <summary>
        /// This method is overridden.
        /// </summary>
        /// <param> name="r"> takes the XmlReader as input. </param>
        /// <returns> Returns the void </returns>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
            // IsEmptyElement must be read before MoveToNextAttribute moves the reader onto an
            // attribute, because afterwards it no longer describes the element.
            bool isEmptyElement = r.IsEmptyElement;
            this.SetHandle(Acihandle);
            while (r.MoveToNextAttribute()) {
                try {
                    switch (r.Name) {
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
                    case "monPolDn":
                        this.monPolDn = r.Value;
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
                        // An empty rn is rebuilt from dn only if dn was read earlier. Attribute
                        // order matters here: when rn comes before dn, the empty value is kept.
                        this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                        break;
                    case "status":
                        this.status = r.Value;
                        break;
                    case "type":
                        this.type = r.Value;
                        break;
                    case "uid":
                        // A value outside 0 to 65535 or not numeric throws here. The catch below
                        // then stores it as an extra property, and uid keeps its previous value.
                        this.uid = XmlConvert.ToUInt16(r.Value);
                        break;
                    default:
                        this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                        break;
                    }
                }
                catch(Exception e)
                {
                    // Any attribute whose conversion fails is kept as an extra property under its
                    // upper-cased name, rather than being lost.
                    this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // A self-closing element has no children and no end tag, so reading further would
            // consume the following sibling's nodes.
            if (isEmptyElement) {
                return;
            }

            while (r.Read()) { 
      // Each child's LoadFromXml consumes up to its own end tag. The first end tag seen at this
      // level is therefore this element's own, and ends the load.
      if (r.NodeType == XmlNodeType.EndElement) {
                    return;
                }

                if (r.NodeType != XmlNodeType.Element) {
                    continue;
                }

                // The element name chooses the child class. Each child is added before loading so
                // it stays in the list even if its load throws partway.
                AciBase aciBase = ClassFactory.CreateObject(r.Name);
                this.child.Add(aciBase);
                aciBase.LoadFromXml(r, Acihandle);
     }
        }
        #endregion
        
        #region - MakerRn
        
        /// <summary>
        /// Use this Rn in case of Creation of the Object.
        /// </summary>
        /// <returns> Returns the MakeRn </returns>
        public override string MakeRn() {
            // For example, name "p1" and type "range" give "hports-p1-typ-range". A null name or
            // type becomes an empty segment, giving "hports--typ-".
            return string.Format("hports-{0}-typ-{1}", this.name, this.type);
        }
        
        public string MakePDn() {
            return string.Format("None");
        }
        #endregion
    }
}
