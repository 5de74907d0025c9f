using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Text.RegularExpressions;
using System.Xml;
using Calranex.Aci;

namespace Calranex.Aci {
    /// <summary>
    /// External Layer 3 Profile.
    /// </summary>
    /// <remarks>
    ///
    /// <para>
    ///<b>Naming</b>
    ///<br/><b>01:</b> name
    /// </para>
    /// <para>
    ///<b>write access:</b> <i>tenant-ext-connectivity-l3</i> nw-svc-policy
    ///<br/><b>read access:</b> <i>tenant-ext-connectivity-l3</i> nw-svc-policy tenant-l4-l7-qos
    /// </para>
    /// <para>
    /// <br/><br/>
    ///<b>Contained By:</b>
    /// <see cref="Calranex.Aci.Fvtenant">tenant</see>
    /// </para>
    /// <para>
    /// <br/><b>Child Managed Object:</b>
    /// 
    /// </para>
    ///     <see cref="Calranex.Aci.BgpExtP">bgpExtP</see>
    ///     <see cref="Calranex.Aci.FaultCounts">faultCounts</see>
    ///     <see cref="Calranex.Aci.FaultDelegate">faultDelegate</see>
    ///     <see cref="Calranex.Aci.HealthInst">healthInst</see>
    ///     <see cref="Calranex.Aci.L3extExtEncapAllocator">l3extExtEncapAllocator</see>
    ///     <see cref="Calranex.Aci.L3extInstP">l3extInstP</see>
    ///     <see cref="Calranex.Aci.L3extLNodeP">l3extLNodeP</see>
    ///     <see cref="Calranex.Aci.L3extRsEctx">l3extRsEctx</see>
    ///     <see cref="Calranex.Aci.L3extRsL3DomAtt">l3extRsL3DomAtt</see>
    ///     <see cref="Calranex.Aci.L3extRtBDSubnetToOut">l3extRtBDSubnetToOut</see>
    ///     <see cref="Calranex.Aci.L3extRtBDToOut">l3extRtBDToOut</see>
    ///     <see cref="Calranex.Aci.OspfExtP">ospfExtP</see>
    ///     <see cref="Calranex.Aci.RtctrlProfile">rtctrlProfile</see>
    ///     <see cref="Calranex.Aci.TagAliasDelInst">tagAliasDelInst</see>
    ///     <see cref="Calranex.Aci.TagAliasInst">tagAliasInst</see>
    ///     <see cref="Calranex.Aci.TagInst">tagInst</see>
    /// <para>
    /// <br/>
    ///
    ///Target Release : 1.0(2j)
    /// </para>
    /// </remarks>
    public class L3extOut : ManagedObject {
        private string childAction;
        private string descr;
        private string lcOwn;
        private string modTs;
        private string monPolDn;
        private string name;
        private string ownerKey;
        private string ownerTag;
        private string targetDscp;
        private ushort uid;
        private const uint FLD_MASK0_DESCR = 0x10u;
        private const uint FLD_MASK0_NAME = 0x20u;
        private const uint FLD_MASK0_OWNERKEY = 0x40u;
        private const uint FLD_MASK0_OWNERTAG = 0x80u;
        private const uint FLD_MASK0_TARGETDSCP = 0x100u;
        /// <summary>
        /// Mask covering every dirty bit used in WriteXml, 0x1 through 0x100; MarkDirty sets all of
        /// them so the next dirty write sends every writable attribute.
        /// </summary>
        private const uint FLD_MASK0 = 0x1FFu;

        public L3extOut() : base() {
        }

        /// <summary>
        /// Links both ways: the parent is recorded on this object and this object is added to the
        /// parent's children. A null pMo throws at the second call, after the parent has already
        /// been set.
        /// </summary>
        public L3extOut(ManagedObject pMo) : base() {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
        /// <summary>
        /// Replaces the mask rather than adding to it, so after this call every attribute counts as
        /// changed.
        /// </summary>
        public override void MarkDirty() { dirtyMask0 = FLD_MASK0; }

        /// <summary>
        /// [Optional]
        /// <para>
        ///
        /// For external parent, this indicates the state of the
        ///managed system in response to removal of a containment hierarchy
        ///from the Model.
        ///     none
        ///       Local configs are left behind.
        ///     resolve
        ///       Local configs accrue but are ignored by the policy manager.
        /// </para>
        /// </summary>
        /// <remarks>
        ///
        /// <para>
        /// <br/>
        /// Name : <b>childAction</b>
        /// <br/>
        /// Data Type : String
        /// <br/>
        /// Min : 0
        /// <br/>
        /// Max : 16
        /// <br/>
        /// Default value :
        /// 
        /// 
        /// </para>
        /// </remarks>
        protected internal string ChildAction {
            get {
                return this.childAction;
            }
        }

        /// <summary>
        /// [Optional]
        /// <para>
        ///
        /// A description for the object.
        /// </para>
        /// </summary>
        /// <remarks>
        ///
        /// <para>
        /// <br/>
        /// Name : <b>descr</b>
        /// <br/>
        /// Data Type : String
        /// <br/>
        /// Min : 0
        /// <br/>
        /// Max : 128
        /// <br/>
        /// Default value :
        /// 
        /// 
        /// <br/>
        /// Reg Ex : [ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}
        /// </para>
        /// </remarks>
        [RegularExpression(@"^[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}$")]
        public string Descr {
            get {
                return this.descr;
            }
            set {
                // Validation runs before assignment, so a value that does not match the pattern
                // throws and leaves both the field and the dirty mask unchanged. The regular
                // expression attribute accepts null, so null passes and is stored.
                Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "Descr"});
                this.descr = value;
                this.dirtyMask0 |= FLD_MASK0_DESCR;
            }
        }

        /// <summary>
        /// [Operational] [Optional]
        /// <para>
        ///
        /// The origin/local ownership of the selected object.
        /// </para>
        /// </summary>
        /// <remarks>
        ///
        /// <para>
        /// <br/>
        /// Name : <b>lcOwn</b>
        /// <br/>
        /// Data Type : String
        /// <br/>
        /// Min : 0
        /// <br/>
        /// Max : 32
        /// <br/>
        /// Default value :
        /// 
        /// 
        ///
        /// Valid values are:
        ///  <list type="table">
        ///   <item><font color="blue"><b>defaultValue</b></font>(The default value)</item>
        ///   <item><font color="blue"><b>implicit</b></font>(The object is an implicit object.)</item>
        ///   <item><font color="blue"><b>local</b></font>(The object is a locally added user defined object.)</item>
        ///   <item><font color="blue"><b>policy</b></font>(The object is policy defined object.)</item>
        ///   <item><font color="blue"><b>replica</b></font>(The object is a replica of policy defined object.)</item>
        ///   <item><font color="blue"><b>resolveOnBehalf</b></font>(The object is implicitly getting added to facilitate this machine to function correctly. Should not be configured by user.)</item>
        ///  </list></para>
        /// </remarks>
        public string LcOwn { 
            get {
                return this.lcOwn;
            }
        }

        /// <summary>
        /// [Operational] [Optional]
        /// <para>
        ///
        /// The timestamp of the last modification made to the
        ///object.
        /// </para>
        /// </summary>
        /// <remarks>
        ///
        /// <para>
        /// <br/>
        /// Name : <b>modTs</b>
        /// <br/>
        /// Data Type : EpochTime
        /// <br/>
        /// Min : 0
        /// <br/>
        /// Max : 256
        /// <br/>
        /// Default value :
        /// 
        /// 
        ///
        /// Valid values are:
        ///  <list type="table">
        ///   <item><font color="blue"><b>defaultValue</b></font>(Default value. Used as value when not explicitly set by JSON or XML parser)</item>
        ///   <item><font color="blue"><b>never</b></font>(Never)</item>
        ///  </list></para>
        /// </remarks>
        public string ModTs { 
            get {
                return this.modTs;
            }
        }

        /// <summary>
        /// [Operational] [Optional]
        /// <para>
        ///
        /// The monitoring policy attached to the cloud l3 external
        ///out.
        /// </para>
        /// </summary>
        /// <remarks>
        ///
        /// <para>
        /// <br/>
        /// Name : <b>monPolDn</b>
        /// <br/>
        /// Data Type : Reference
        /// <br/>
        /// Min : 0
        /// <br/>
        /// Max : 256
        /// <br/>
        /// Default value :
        /// 
        /// 
        /// </para>
        /// </remarks>
        public string MonPolDn { 
            get {
                return this.monPolDn;
            }
        }

        /// <summary>
        /// [Required] [NamingProperty] [NamingProperty]
        /// <para>
        ///
        /// Name of l3 out instance.
        /// </para>
        /// </summary>
        /// <remarks>
        ///
        /// <para>
        /// <br/>
        /// Name : <b>name</b>
        /// <br/>
        /// Data Type : String
        /// <br/>
        /// Min : 1
        /// <br/>
        /// Max : 64
        /// <br/>
        /// Default value :
        /// 
        /// 
        /// <br/>
        /// Reg Ex : [\-\.:_a-zA-Z0-9]{1,64}
        /// </para>
        /// </remarks>
        [RegularExpression(@"^[\-\.:_a-zA-Z0-9]{1,64}$")]
        public string Name {
            get {
                return this.name;
            }
            set {
                // Name is the naming value: MakeRn builds the relative name from it, so "b" gives
                // "out-b". The pattern requires 1 to 64 characters from letters, digits, '-', '.',
                // ':' and '_'.
                Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "Name"});
                this.name = value;
                this.dirtyMask0 |= FLD_MASK0_NAME;
            }
        }

        /// <summary>
        /// [Optional]
        /// <para>
        ///
        /// The generic key string to associate with
        ///this object.
        ///     none
        ///       This is the default value (no key).
        ///     value
        ///       An arbitrary text string to identify the key to associate with this
        ///object. An object can be associated with a key only if the key already
        ///exists on this machine.
        ///     defaultValue
        ///       The key on this machine that indicates Calranex recommended values.
        ///     importedValue
        ///       The key is imported from another machine on which it was defined.
        ///     localValue
        ///       The key is defined locally on this machine.
        /// </para>
        /// </summary>
        /// <remarks>
        ///
        /// <para>
        /// <br/>
        /// Name : <b>ownerKey</b>
        /// <br/>
        /// Data Type : String
        /// <br/>
        /// Min : 0
        /// <br/>
        /// Max : 128
        /// <br/>
        /// Default value :
        /// 
        /// 
        /// <br/>
        /// Reg Ex : [ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}
        /// </para>
        /// </remarks>
        [RegularExpression(@"^[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}$")]
        public string OwnerKey {
            get {
                return this.ownerKey;
            }
            set {
                Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "OwnerKey"});
                this.ownerKey = value;
                this.dirtyMask0 |= FLD_MASK0_OWNERKEY;
            }
        }

        /// <summary>
        /// [Optional]
        /// <para>
        ///
        /// The generic tag string to associate with this
        ///object.
        ///     none
        ///       This is the default value (no tag).
        ///     value
        ///       An arbitrary text string to identify the tag to associate with this
        ///object. An object can be associated with a tag only if the tag already
        ///exists on this machine.
        ///     defaultValue
        ///       The tag on this machine that indicates Calranex recommended values.
        ///     importedValue
        ///       The tag is imported from another machine on which it was defined.
        ///     localValue
        ///       The tag is defined locally on this machine.
        /// </para>
        /// </summary>
        /// <remarks>
        ///
        /// <para>
        /// <br/>
        /// Name : <b>ownerTag</b>
        /// <br/>
        /// Data Type : String
        /// <br/>
        /// Min : 0
        /// <br/>
        /// Max : 64
        /// <br/>
        /// Default value :
        /// 
        /// 
        /// <br/>
        /// Reg Ex : [ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,64}
        /// </para>
        /// </remarks>
        [RegularExpression(@"^[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,64}$")]
        public string OwnerTag {
            get {
                return this.ownerTag;
            }
            set {
                Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "OwnerTag"});
                this.ownerTag = value;
                this.dirtyMask0 |= FLD_MASK0_OWNERTAG;
            }
        }

        /// <summary>
        /// [Optional]
        /// <para>
        ///
        /// Traffic Class/DSCP Policy for connectivity from this L3 External network to external-end point. 
        ///Target DSCP of the APIC tenant. Default value is unspecified which means cos value will be inherited.
        /// </para>
        /// </summary>
        /// <remarks>
        ///
        /// <para>
        /// <br/>
        /// Name : <b>targetDscp</b>
        /// <br/>
        /// Data Type : String
        /// <br/>
        /// Min : 0
        /// <br/>
        /// Max : 64
        /// <br/>
        /// Default value :
        /// defaultValue
        /// 
        /// <br/>
        /// Reg Ex : ^(AF11|AF12|AF13|AF21|AF22|AF23|AF31|AF32|AF33|AF41|AF42|AF43|CS0|CS1|CS2|CS3|CS4|CS5|CS6|CS7|EF|VA|defaultValue|unspecified)$
        ///
        /// Valid values are:
        ///  <list type="table">
        ///   <item><font color="blue"><b>AF11</b></font>(AF11)</item>
        ///   <item><font color="blue"><b>AF12</b></font>(AF12)</item>
        ///   <item><font color="blue"><b>AF13</b></font>(AF13)</item>
        ///   <item><font color="blue"><b>AF21</b></font>(AF21)</item>
        ///   <item><font color="blue"><b>AF22</b></font>(AF22)</item>
        ///   <item><font color="blue"><b>AF23</b></font>(AF23)</item>
        ///   <item><font color="blue"><b>AF31</b></font>(AF31)</item>
        ///   <item><font color="blue"><b>AF32</b></font>(AF32)</item>
        ///   <item><font color="blue"><b>AF33</b></font>(AF33)</item>
        ///   <item><font color="blue"><b>AF41</b></font>(AF41)</item>
        ///   <item><font color="blue"><b>AF42</b></font>(AF42)</item>
        ///   <item><font color="blue"><b>AF43</b></font>(AF43)</item>
        ///   <item><font color="blue"><b>CS0</b></font>(CS0)</item>
        ///   <item><font color="blue"><b>CS1</b></font>(CS1)</item>
        ///   <item><font color="blue"><b>CS2</b></font>(CS2)</item>
        ///   <item><font color="blue"><b>CS3</b></font>(CS3)</item>
        ///   <item><font color="blue"><b>CS4</b></font>(CS4)</item>
        ///   <item><font color="blue"><b>CS5</b></font>(CS5)</item>
        ///   <item><font color="blue"><b>CS6</b></font>(CS6)</item>
        ///   <item><font color="blue"><b>CS7</b></font>(CS7)</item>
        ///   <item><font color="blue"><b>EF</b></font>(EF)</item>
        ///   <item><font color="blue"><b>VA</b></font>(VA)</item>
        ///   <item><font color="blue"><b>defaultValue</b></font>(Default value)</item>
        ///   <item><font color="blue"><b>unspecified</b></font>(unspecified)</item>
        ///  </list></para>
        /// </remarks>
        [RegularExpression(@"^(AF11|AF12|AF13|AF21|AF22|AF23|AF31|AF32|AF33|AF41|AF42|AF43|CS0|CS1|CS2|CS3|CS4|CS5|CS6|CS7|EF|VA|defaultValue|unspecified)$")]
        public string TargetDscp {
            get {
                return this.targetDscp;
            }
            set {
                // Only the listed codes pass; the match is case-sensitive and exact, so "af11" or
                // "AF11 " is rejected.
                Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "TargetDscp"});
                this.targetDscp = value;
                this.dirtyMask0 |= FLD_MASK0_TARGETDSCP;
            }
        }

        /// <summary>
        /// [Operational] [Optional]
        /// <para>
        ///
        /// Attribute uId
        /// </para>
        /// </summary>
        /// <remarks>
        ///
        /// <para>
        /// <br/>
        /// Name : <b>uid</b>
        /// <br/>
        /// Data Type : Uint16
        /// <br/>
        /// Min : 0
        /// <br/>
        /// Max : 0
        /// <br/>
        /// Default value :
        /// 
        /// 
        /// </para>
        /// </remarks>
        public ushort Uid { 
            get {
                return this.uid;
            }
        }

        /// <summary>
        /// Add child object to the parent Managed Object.
        /// </summary>
        /// <remarks>
        ///
        /// <para>
        /// <br/>
        ///Child Managed Object.
        /// <see cref="Calranex.Aci.BgpExtP">BgpExtP</see>
        /// <see cref="Calranex.Aci.FaultCounts">FaultCounts</see>
        /// <see cref="Calranex.Aci.FaultDelegate">FaultDelegate</see>
        /// <see cref="Calranex.Aci.HealthInst">HealthInst</see>
        /// <see cref="Calranex.Aci.L3extExtEncapAllocator">L3extExtEncapAllocator</see>
        /// <see cref="Calranex.Aci.L3extInstP">L3extInstP</see>
        /// <see cref="Calranex.Aci.L3extLNodeP">L3extLNodeP</see>
        /// <see cref="Calranex.Aci.L3extRsEctx">L3extRsEctx</see>
        /// <see cref="Calranex.Aci.L3extRsL3DomAtt">L3extRsL3DomAtt</see>
        /// <see cref="Calranex.Aci.L3extRtBDSubnetToOut">L3extRtBDSubnetToOut</see>
        /// <see cref="Calranex.Aci.L3extRtBDToOut">L3extRtBDToOut</see>
        /// <see cref="Calranex.Aci.OspfExtP">OspfExtP</see>
        /// <see cref="Calranex.Aci.RtctrlProfile">RtctrlProfile</see>
        /// <see cref="Calranex.Aci.TagAliasDelInst">TagAliasDelInst</see>
        /// <see cref="Calranex.Aci.TagAliasInst">TagAliasInst</see>
        /// <see cref="Calranex.Aci.TagInst">TagInst</see>
        /// </para>
        /// </remarks>
        public void AddChild(ManagedObject mo) {
            // The cast accepts any ManagedObject and does not check that its class is one of the
            // listed child classes.
            this.child.Add((AciBase) mo);
        }

        /// <summary>
        /// Writes Calranex.Aci.L3extOut object as XML. In dirty mode (WriteXmlOption.Dirty) only attributes/children that are locally modified are written.
        /// </summary>
        /// <param name="w">System.Xml.XmlWriter to write into</param>
        /// <param name="option">See <see cref="Calranex.Aci.WriteXmlOption "/>WriteXmlOption </param>
        public override void WriteXml(XmlWriter w, WriteXmlOption option=WriteXmlOption.All) {
            // The default tag is the class name with a lower-case first letter, matching the name
            // used in the meta data below.
            WriteXml(w, "l3extOut", option);
        }

        /// <summary>
        /// Writes Calranex.Aci.L3extOut object as XML with a specified xml tag . In dirty mode (WriteXmlOption.Dirty) only attributes/children that are locally modified are written.
        /// </summary>
        /// <param name="w">System.Xml.XmlWriter to write into</param>
        /// <param name="localName">XML start element tag will be <paramref name="localName"/></param>
        /// <param name="option">See <see cref="Calranex.Aci.WriteXmlOption "/>WriteXmlOption </param>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option=WriteXmlOption.All) {
            // In dirty mode an object with no local changes writes nothing at all, not even an
            // empty element, so unchanged subtrees are left out of the request.
            if(option == WriteXmlOption.Dirty && !IsDirty())
                return;


            w.WriteStartElement(localName);

            // Operational attributes such as childAction, lcOwn, modTs, monPolDn and uid are only
            // written for the All option; they have no setter and no dirty bit, so dirty mode
            // never sends them.
            if (option == WriteXmlOption.All) 
               w.WriteAttributeString("childAction", childAction);
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_DESCR) != 0) 
               w.WriteAttributeString("descr", descr);
            // Bits 0x1, 0x2, 0x4 and 0x8 are used here for dn, rn, status and the extra
            // attributes; they are set by shared code outside this class, while this class owns
            // 0x10 through 0x100. FLD_MASK0 is 0x1FF, the union of all nine bits.
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x1) != 0) 
               w.WriteAttributeString("dn", dn);
            if (option == WriteXmlOption.All) 
               w.WriteAttributeString("lcOwn", lcOwn);
            if (option == WriteXmlOption.All) 
               w.WriteAttributeString("modTs", modTs);
            if (option == WriteXmlOption.All) 
               w.WriteAttributeString("monPolDn", monPolDn);
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_NAME) != 0) 
               w.WriteAttributeString("name", name);
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_OWNERKEY) != 0) 
               w.WriteAttributeString("ownerKey", ownerKey);
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_OWNERTAG) != 0) 
               w.WriteAttributeString("ownerTag", ownerTag);
            // The same rule as in loading applies: an empty rn with a known dn is written as the
            // part of dn after its last slash.
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x2) != 0) 
               w.WriteAttributeString("rn", System.String.IsNullOrEmpty(rn) && !System.String.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x4) != 0) 
               w.WriteAttributeString("status", status);
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_TARGETDSCP) != 0) 
               w.WriteAttributeString("targetDscp", targetDscp);
            if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("Uid")) 
               w.WriteAttributeString("uid", XmlConvert.ToString(uid));
            // Extra attributes are written back with the first character lower-cased, undoing the
            // upper-casing applied when they were read, so "FooBar" goes out as "fooBar".
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x8) != 0) {
               foreach (string xtraAttribute in xtraProperty.Keys) {
                   w.WriteAttributeString(Utils.FirstCharLower(xtraAttribute), xtraProperty[xtraAttribute]);
              }
            }
            // Children are written after all attributes, because XmlWriter does not accept
            // attributes once child content has started; children apply the same option and may
            // skip themselves in dirty mode.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        /// <summary>
        /// This method loads XML into Calranex.Aci.L3extOut MO.
        /// It is more efficient to use this mutator compared to 
        /// its constructor when an APIC XML response will be parsed to load these objects.
        /// </summary>
        /// <param name="r">System.Xml.XmlReader to be loaded from.</param>
        /// <param name="Acihandle"><see cref="Calranex.Aci.AciHandle">AciHandle</see></param>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle=null) {
            // The empty-element flag is captured before the attribute loop because
            // MoveToNextAttribute moves the reader onto attributes, after which IsEmptyElement no
            // longer describes the start element.
            bool isEmptyElement = r.IsEmptyElement;
            this.SetHandle(Acihandle);
            
            // Every attribute lands somewhere: known names fill their fields, and anything else,
            // or any known attribute whose value fails to convert, is kept in xtraProperty under
            // its name with the first character upper-cased. Values read here bypass the property
            // setters, so no pattern check runs and no dirty bit is set.
            while(r.MoveToNextAttribute()) {
            try {
            switch (r.Name) {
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
               case "monPolDn":
                  monPolDn = r.Value;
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
                  // When rn is empty but dn is already known, the rn is taken as everything after
                  // the last slash of dn, so "uni/tn-a/out-b" gives "out-b". This only works if dn
                  // came before rn in the attribute order; otherwise the empty value is kept.
                  rn = System.String.IsNullOrEmpty(r.Value) && !System.String.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                  break;
               case "status":
                  status = r.Value;
                  break;
               case "targetDscp":
                  targetDscp = r.Value;
                  break;
               case "uid":
                  // XmlConvert.ToUInt16 throws on text that is not a number in 0..65535, for
                  // example "70000" or "", and the catch below then files the raw value under
                  // "Uid" in xtraProperty instead of failing the whole load.
                  uid = XmlConvert.ToUInt16(r.Value);
                  break;
               default:
                  xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                  break;
            } // switch
            } catch {    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value; }
            } // while

            // A self-closing element has no children and no end tag, so reading further would
            // consume the parent's following nodes.
            if (isEmptyElement) return;

            // Each child element is created by its tag name through the class factory, attached to
            // this object and then left to read itself; the loop stops at the first end element,
            // which must be this object's own closing tag because each child consumes its own
            // subtree.
            while (r.Read()) {

                if (r.NodeType == XmlNodeType.EndElement)
                    return;
                else if (r.NodeType != XmlNodeType.Element)
                    continue;
                AciBase child = ClassFactory.CreateObject(r.Name);
                this.child.Add(child);
                child.LoadFromXml(r, Acihandle);
           } // while
        } // method LoadFromXml

        public override string MakeRn() {
            // Relative name pattern "out-{name}"; with a null name the result is "out-".
            return String.Format("out-{0}", this.name);
        }

        public string MakePDn() {
            return String.Format("None");
        }

        public static string[] AccessPrivilege = {"admin", "tenant-ext-connectivity-l3"};

        public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never" }, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, @"[\-\.:_a-zA-Z0-9]{1,64}", new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta OwnerKeyMeta = new AciPropertyMeta("OwnerKey", "ownerKey", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta OwnerTagMeta = new AciPropertyMeta("OwnerTag", "ownerTag", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,64}", new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta TargetDscpMeta = new AciPropertyMeta("TargetDscp", "targetDscp", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"AF11", "AF12", "AF13", "AF21", "AF22", "AF23", "AF31", "AF32", "AF33", "AF41", "AF42", "AF43", "CS0", "CS1", "CS2", "CS3", "CS4", "CS5", "CS6", "CS7", "EF", "VA", "defaultValue", "unspecified" }, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta("Uid", "uid", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// Lists the allowed child classes, the access privileges and the property metas used for
        /// this class; the rn pattern must stay in step with MakeRn.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("L3extOut", "l3extOut", "out-{name}", _VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput, new string[] {"BgpExtP", "FaultCounts", "FaultDelegate", "HealthInst", "L3extExtEncapAllocator", "L3extInstP", "L3extLNodeP", "L3extRsEctx", "L3extRsL3DomAtt", "L3extRtBDSubnetToOut", "L3extRtBDToOut", "OspfExtP", "RtctrlProfile", "TagAliasDelInst", "TagAliasInst", "TagInst"}, new string[] {"admin", "tenant-ext-connectivity-l3"}, new AciPropertyMeta[] { DescrMeta, DnMeta, LcOwnMeta, ModTsMeta, MonPolDnMeta, NameMeta, OwnerKeyMeta, OwnerTagMeta, RnMeta, StatusMeta, TargetDscpMeta, UidMeta});
    } // End of class L3extOut
} // End of namespace Calranex.Aci
