namespace Calranex.Aci {
    using System;
    using System.Xml;
    using System.Xml.XPath;
    using System.Text.RegularExpressions;
    /// <summary>
    /// Read-only relation record that the controller reports back; its metadata marks it
    /// output-only, so it is loaded from XML rather than built up and pushed. Its RN is formed from
    /// the target DN.
    /// </summary>
    public class InfraRtModulePolProfile : ManagedObject {
        private string childAction;
        private string lcOwn;
        private string modTs;
        private string tCl;
        private string tDn;
        /// <summary>
        /// The low four bits of dirty mask word 0 are the flags MarkDirty sets; 0x0000000F sets
        /// bits 0 through 3 together.
        /// </summary>
        private const uint FLD_MASK0 = 0x0000000F;
        /// <summary>
        /// Switch Module to Interface Policy  Profile Relation
        /// </summary>
        public InfraRtModulePolProfile() {
        }
        /// <summary>
        /// Switch Module to Interface Policy  Profile Relation
        /// </summary>
        public InfraRtModulePolProfile(ManagedObject pMo) {
            // The parent link is set before the object is added to the parent's children, so the
            // parent already sees a fully linked child.
            this.SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
        /// <summary>
        /// Switch Module to Interface Policy  Profile Relation
        /// </summary>
        public InfraRtModulePolProfile(ManagedObject pMo, string tDn) {
            this.SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
            // tDn is the only naming property, so setting it here is all MakeRn needs to build the
            // RN.
            this.tDn = tDn;
        }
        /// <summary>
        /// Switch Module to Interface Policy Profile Relation 
        /// </summary>
        public override void MarkDirty() {
            // Every flagged field is marked at once, so a later Dirty write will not skip this
            // object.
            this.dirtyMask0 = FLD_MASK0;
        }
        /// <summary>
        /// Get method for the property <c>ChildAction</c>.
        /// </summary>
        /// <summary>
        /// <para> Set to true for XmlProcessor to execute the operation on the MO and its children. Set to false for the XML Processor to ignore the mutation and its children. Each use case using childAction will define its semantics in its own behavior specification. </para>
        /// </summary>
        protected internal string ChildAction {
            get {
                return this.childAction;
            }
        }
        /// <summary>
        /// Get method for the property <c>LcOwn</c>.
        /// </summary>
        /// <summary>
        /// <para> Provides the information about whether the target MO is created by the policy, by the user or, by the system. Policy owned object are controlled by the policy element and should not be modified manually. An object can be owned by more than one entity at the same time. </para>
        /// </summary>
        public string LcOwn {
            get {
                return this.lcOwn;
            }
        }
        /// <summary>
        /// Get method for the property <c>ModTs</c>.
        /// </summary>
        /// <summary>
        /// <para> Specifies the latest user modification timestamp for the target MO based on user actions, for example create, delete and modify. This property is not affected by a system upgrade. This property value is reset to the creation time if the target MO is deleted and re-created. If the last user action is a Delete, this property will have the timestamp for Delete. System actions do not change ModTs, for example, if the fault status of a target MO changes during a switch reboot, isModified property gets a new timestamp. </para>
        /// </summary>
        public string ModTs {
            get {
                return this.modTs;
            }
        }
        /// <summary>
        /// Get method for the property <c>TCl</c>.
        /// </summary>
        /// <summary>
        /// <para> Target Meta-Class </para>
        /// </summary>
        public string TCl {
            get {
                return this.tCl;
            }
        }
        /// <summary>
        /// Get method for the property <c>TDn</c>.
        /// </summary>
        /// <summary>
        /// <para> Target DN </para>
        /// </summary>
        public string TDn {
            get {
                return this.tDn;
            }
        }
        /// <summary>
        /// Method to add child instance
        /// </summary>
        public void AddChild(ManagedObject mo) {
            // The cast throws InvalidCastException when the object passed in is not an AciBase.
            this.child.Add((AciBase)mo);
        }
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            this.WriteXml(w, "infraRtModulePolProfile", option);
        }
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            // In Dirty mode a clean object writes nothing, not even an empty element, and none of
            // its children are written either.
            if ((option == WriteXmlOption.Dirty) && !IsDirty()) {
                return;
            }
            w.WriteStartElement(localName);
            // Each attribute is written only in All mode, so a Dirty write gives a bare element
            // that holds only its children. WriteAttributeString writes an empty value for a null
            // field.
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("childAction", this.childAction);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("dn", this.dn);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("lcOwn", this.lcOwn);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("modTs", this.modTs);
            }
            if (option == WriteXmlOption.All) {
                // When rn is empty but dn is set, the RN is taken as the text after the last slash
                // of dn. For example, "a/b/rtmodulePolProfile-[x]" gives "rtmodulePolProfile-[x]".
                w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("status", this.status);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("tCl", this.tCl);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("tDn", this.tDn);
            }
            // Children go inside this element, so they must be written before WriteEndElement
            // closes it.
            this.childWriteXml(w, option);
            w.WriteEndElement();
        }
        /// <summary>
        /// Load from XML method to create instance hiarerchy
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
            // IsEmptyElement must be read before moving to the attributes, because it is only
            // valid while the reader sits on the element itself.
            bool empty = r.IsEmptyElement;
            SetHandle(Acihandle);
            while (r.MoveToNextAttribute()) {
                try {
                    switch (r.Name) {
                    case "childAction":
                        {
                            this.childAction = r.Value;
                            break;
                        }
                    case "dn":
                        {
                            this.dn = r.Value;
                            break;
                        }
                    case "lcOwn":
                        {
                            this.lcOwn = r.Value;
                            break;
                        }
                    case "modTs":
                        {
                            this.modTs = r.Value;
                            break;
                        }
                    case "rn":
                        {
                            // This uses whatever dn holds at this point. If "rn" comes before "dn"
                            // in the document, an empty rn stays empty.
                            this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        }
                    case "status":
                        {
                            this.status = r.Value;
                            break;
                        }
                    case "tCl":
                        {
                            this.tCl = r.Value;
                            break;
                        }
                    case "tDn":
                        {
                            this.tDn = r.Value;
                            break;
                        }
                    default:
                        {
                            // Unknown attributes are kept under their name with the first letter
                            // made upper case, so nothing in the input is dropped.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                        }
                    }
                }
                catch (System.Exception) {
                    // If handling a known attribute throws, the raw value goes to xtraProperty.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            if (empty) {
                // A self-closing element has no children and no end tag, so reading further would
                // run into the parent's content.
                return;
            }
            while (r.Read()) {
                if (r.NodeType == System.Xml.XmlNodeType.EndElement) {
                    // The first end tag met here is this element's own, because each child's
                    // LoadFromXml uses up its own subtree before returning.
                    return;
                }
                if (r.NodeType != System.Xml.XmlNodeType.Element) {
                    continue;
                }
                // The child type is chosen by the element name, and the child reads its own
                // attributes and subtree with the same handle.
                AciBase nMo = ClassFactory.CreateObject(r.Name);
                child.Add(nMo);
                nMo.LoadFromXml(r, Acihandle);
            };
        }
        /// <summary>
        /// RN is Relative Name and uniquely identifies an object within a given context
        /// </summary>
        /// <returns>
        /// This method returns the Rn of the object based on the naming properties
        /// </returns>
        public override string MakeRn() {
            // The target DN goes inside square brackets. For example, tDn "uni/x" gives
            // "rtmodulePolProfile-[uni/x]"; a null tDn gives "rtmodulePolProfile-[]".
            return string.Format("rtmodulePolProfile-[{0}]", this.tDn);
        }
        /// <summary>
        /// This method returns the parent's Dn.
        /// </summary>
        public string MakePDn() {
            // This always returns the literal text "None", whatever the parent is.
            return string.Format("{0}", "None");
        }
        public static string[] AccessPrivilege = new string[] {
            "access-connectivity-l1",
            "access-equipment",
            "admin"
        };
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(System.String), _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly, 0, 256, null,
            new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(System.String), _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly, null, null, null,
            new string[] {"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(System.String), _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly, null, null,
            "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?",
            new string[] {"defaultValue", "never"}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(System.String), _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly, 0, 256, null,
            new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(System.String), _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadWrite, null, null,
            "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}",
            new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(System.String), _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly, null, null, null,
            new string[] {"defaultValue", "infraNodeCfg", "unspecified"}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(System.String), _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.Naming, 0, 256, null,
            new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// The RN pattern must match MakeRn, with TDn as the only naming property.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("InfraRtModulePolProfile", "infraRtModulePolProfile", "rtmodulePolProfile-{[TDn]}",
            _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly,
            new string[] {},
            new string[] {"access-connectivity-l1", "access-equipment", "admin"},
            new AciPropertyMeta[] {DnMeta, LcOwnMeta, ModTsMeta, RnMeta, StatusMeta, TClMeta, TDnMeta});
    }
}
