/*
 * Holds one vnsLIfCtx object's attributes, whose rn is "lIfCtx-c-" followed by connNameOrLbl, and
 * moves them to and from XML. Three settable properties, ConnNameOrLbl, Descr and Name, validate
 * each value and then set bits 16, 32 and 64 of dirtyMask0. WriteXml with the Dirty option emits
 * only those flagged properties, plus dn, rn, status and the extra properties when bits 1, 2, 4
 * and 8 are set. LoadFromXml fills the fields from attributes, keeps unknown or unparsable ones in
 * xtraProperty, and loads nested elements recursively through ClassFactory.
 */
using System;
using System.Globalization;
using System.Xml;
using System.Security.Permissions;
using System.Text.RegularExpressions;


namespace Calranex.Aci {
    public class VnsLIfCtx : ManagedObject
    {
        /// <summary>
        /// Apart from the three settable values, these fields change only through LoadFromXml.
        /// </summary>
        private string childAction;
        private string connNameOrLbl;
        private string descr;
        private string lcOwn;
        private string modTs;
        private string monPolDn;
        private string name;
        private ushort uid;

        /// <summary>
        /// Bits 1, 2, 4 and 8 are used in WriteXml for dn, rn, status and the extras, so the three
        /// settable properties take 16, 32 and 64.
        /// </summary>
        private const uint FLD_MASK0_CONNNAMEORLBL = 16u;
        private const uint FLD_MASK0_DESCR = 32u;
        private const uint FLD_MASK0_NAME = 64u;
        /// <summary>
        /// The sum is 127, all seven tracked bits. MarkDirty assigns it.
        /// </summary>
        private const uint FLD_MASK0 = 16u | 8u | 4u | 2u | 1u | 32u | 64u;


        #region Accessors
        protected internal string ChildAction {
            get {
                return this.childAction;
            } 
        }
        
        /// <summary>
        /// This is the naming value. It allows 1 to 16 letters, digits, '-', '.', ':' or '_', so
        /// "consumer" passes and "con sumer" fails.
        /// </summary>
        [System.ComponentModel.DataAnnotations.RegularExpression(@"^[\-\.:_a-zA-Z0-9]{1,16}$")]
        public string ConnNameOrLbl {
            get {
                return this.connNameOrLbl;
            } 
            set {
                // Validate the value.
                System.ComponentModel.DataAnnotations.Validator.ValidateProperty(value, new System.ComponentModel.DataAnnotations.ValidationContext(this, null, null) { MemberName="ConnNameOrLbl" });
                // This bit makes a Dirty write include connNameOrLbl.
                this.dirtyMask0 |= FLD_MASK0_CONNNAMEORLBL;
                this.connNameOrLbl = value;
            } 
        }
        
        /// <summary>
        /// Up to 128 characters from a fixed set of letters, digits, space and listed punctuation.
        /// For example "web tier (a)" passes, while an apostrophe or a double quote fails.
        /// </summary>
        [System.ComponentModel.DataAnnotations.RegularExpression(@"^[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}$")]
        public string Descr {
            get {
                return this.descr;
            } 
            set {
                // Validate the value.
                System.ComponentModel.DataAnnotations.Validator.ValidateProperty(value, new System.ComponentModel.DataAnnotations.ValidationContext(this, null, null) { MemberName="Descr" });
                // Setting descr flags bit 32, and the field is assigned only after validation
                // succeeds.
                this.dirtyMask0 |= FLD_MASK0_DESCR;
                this.descr = value;
            } 
        }
        
        public string LcOwn {
            get {
                return this.lcOwn;
            } 
        }
        
        public string ModTs {
            get {
                return this.modTs;
            } 
        }
        
        public string MonPolDn {
            get {
                return this.monPolDn;
            } 
        }
        
        /// <summary>
        /// Unlike connNameOrLbl, this allows 0 to 64 characters and is not part of the rn, so
        /// changing it leaves MakeRn unchanged.
        /// </summary>
        [System.ComponentModel.DataAnnotations.RegularExpression(@"^[\-\.:_a-zA-Z0-9]{0,64}$")]
        public string Name {
            get {
                return this.name;
            } 
            set {
                // Validate the value.
                System.ComponentModel.DataAnnotations.Validator.ValidateProperty(value, new System.ComponentModel.DataAnnotations.ValidationContext(this, null, null) { MemberName="Name" });
                // Setting name flags bit 64, so it is written in Dirty mode.
                this.dirtyMask0 |= FLD_MASK0_NAME;
                this.name = value;
            } 
        }
        
        public ushort Uid {
            get {
                return this.uid;
            } 
        }
        
		#endregion
        public VnsLIfCtx()
        {
        }

        /// <summary>
        /// Registers this object under pMo after recording pMo as its parent. A null pMo fails on
        /// the AddManagedObject call.
        /// </summary>
        public VnsLIfCtx(ManagedObject pMo)
        {
            // Set the parent managedobject
            this.SetParentManagedObject(pMo);

            // Add the managedobject as a child to its parent.
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Mark all the properties as dirty.
        /// </summary>
        public override void MarkDirty()
        {
            // Assigns 127, so every tracked attribute is written by the next Dirty write.
            this.dirtyMask0 = FLD_MASK0;
        }


        #region ChildMethods

        /// <summary>
        /// AddChild
        /// </summary>
        /// <param name="mo">Managed Object</param>
        public void AddChild(ManagedObject mo)
        {
            // Appends to the child list with a cast to AciBase, which throws for any other type.
            // No parent link is set.
            this.child.Add((AciBase)mo);
        }

        #endregion


        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            // Delegates to the overload below with the element name "vnsLIfCtx".
            WriteXml(w, "vnsLIfCtx", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            // With the Dirty option and no pending change, nothing is written, not even the
            // children.
            if ((option == WriteXmlOption.Dirty) && !IsDirty())
            {
                return;
            }

            w.WriteStartElement(localName);
            // childAction, lcOwn, modTs, monPolDn and uid appear only outside Dirty mode.
            if (option != WriteXmlOption.Dirty)
            {
                w.WriteAttributeString("childAction", this.childAction);
            }
            if (option != WriteXmlOption.Dirty || 0 != (this.dirtyMask0 & FLD_MASK0_CONNNAMEORLBL))
            {
                w.WriteAttributeString("connNameOrLbl", this.connNameOrLbl);
            }
            if (option != WriteXmlOption.Dirty || 0 != (this.dirtyMask0 & FLD_MASK0_DESCR))
            {
                w.WriteAttributeString("descr", this.descr);
            }
            // Bit 1 governs dn. Within this class, only MarkDirty sets it.
            if (option != WriteXmlOption.Dirty || 0 != (this.dirtyMask0 & 1u))
            {
                w.WriteAttributeString("dn", this.dn);
            }
            if (option != WriteXmlOption.Dirty)
            {
                w.WriteAttributeString("lcOwn", this.lcOwn);
            }
            if (option != WriteXmlOption.Dirty)
            {
                w.WriteAttributeString("modTs", this.modTs);
            }
            if (option != WriteXmlOption.Dirty)
            {
                w.WriteAttributeString("monPolDn", this.monPolDn);
            }
            if (option != WriteXmlOption.Dirty || 0 != (this.dirtyMask0 & FLD_MASK0_NAME))
            {
                w.WriteAttributeString("name", this.name);
            }
            if (option != WriteXmlOption.Dirty || 0 != (this.dirtyMask0 & 2u))
            {
                // An empty rn with a known dn is replaced by dn's last segment outside square
                // brackets. For example "uni/tn-a/lIfCtx-c-[p/q]" yields "lIfCtx-c-[p/q]".
                w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
            }
            if (option != WriteXmlOption.Dirty || 0 != (this.dirtyMask0 & 4u))
            {
                w.WriteAttributeString("status", this.status);
            }
            // When an unparsable uid was kept in xtraProperty, the typed field is skipped and the
            // stored text is written by the loop below, so only one uid attribute appears.
            if (option != WriteXmlOption.Dirty && !xtraProperty.ContainsKey("Uid"))
            {
                w.WriteAttributeString("uid", XmlConvert.ToString(this.uid));
            }          
            // A single bit, 8, decides whether all extra properties are written.
            if (option != WriteXmlOption.Dirty || 0 != (this.dirtyMask0 & 8u))
            {
                foreach (string propname in this.xtraProperty.Keys)
                {
                    w.WriteAttributeString(Utils.FirstCharLower(propname), this.xtraProperty[propname]);
                }
            }
            // Children follow the attributes inside this element.
            childWriteXml(w, option);
            w.WriteEndElement();
        }
        
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
            // This is captured before MoveToNextAttribute, after which IsEmptyElement describes
            // the attribute rather than the element.
            bool isEmptyElement = r.IsEmptyElement;
            SetHandle(Acihandle);

            // Attributes are applied in document order, and names are matched case-sensitively.
            while (r.MoveToNextAttribute()) {
                try {
                    switch (r.Name) {
                        case "childAction":
                            this.childAction = r.Value;
                            break;
                        case "connNameOrLbl":
                            this.connNameOrLbl = r.Value;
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
                        case "rn":
                            // The derivation needs dn to have been read already, so it applies
                            // only when the dn attribute precedes rn.
                            this.rn = (string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn)) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        case "status":
                            this.status = r.Value;
                            break;
                        case "uid":
                            // Text that is not an integer from 0 to 65535 throws here, and the
                            // catch keeps it as the extra property "Uid".
                            this.uid = XmlConvert.ToUInt16(r.Value);
                            break;
                        default:
                            // Unknown attributes are kept under the name passed through
                            // FirstCharUpper. If Add rejects an existing key, the catch stores the
                            // value through the indexer.
                            this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch
                {
                    // Stores the raw text of any attribute whose handling threw, so the value is
                    // written back later.
                    this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // A self-closing element ends here, with no content to read.
            if (isEmptyElement) {
                return;
            }

            // Only elements and the closing tag are handled; other node types are skipped.
            while (r.Read()) {
                // End of the element.
                if (r.NodeType == XmlNodeType.EndElement) 
                {
                    return;
                }
                else if (r.NodeType != XmlNodeType.Element) 
                {
                    continue;
                }

                // Each nested element becomes an object chosen by its name, is added first, and
                // then reads its own subtree, which leaves the reader ready for this element's end
                // tag.
                AciBase child = (AciBase)ClassFactory.CreateObject(r.Name);
                this.child.Add(child);
                child.LoadFromXml(r, Acihandle);
            }
        }
       
        public override string MakeRn()
        {
            // For example, connNameOrLbl "provider" gives "lIfCtx-c-provider". name takes no part
            // in the rn.
            return string.Format(CultureInfo.InvariantCulture, "lIfCtx-c-{0}", connNameOrLbl);
        }

        public string MakePDn()
        {
            // Returns the fixed text "None" without using any field.
            return string.Format(CultureInfo.InvariantCulture, "None");
        }

        /// <summary>
        /// Meta lists the same two names, and the second name here is not the one VnsLIf uses.
        /// </summary>
        public static string[] AccessPrivilege = new string[] { "admin", "nw-svc-policy" };
        /// <summary>
        /// AccessType.Naming marks connNameOrLbl as the value in the rn template.
        /// </summary>
        public static readonly AciPropertyMeta ConnNameOrLblMeta = new AciPropertyMeta("ConnNameOrLbl", "connNameOrLbl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, @"[\-\.:_a-zA-Z0-9]{1,16}", new string[] {  }, new string[] { "0-4294967295" });
        /// <summary>
        /// Descr is ReadWrite and uses the same character pattern as its setter, without anchors.
        /// </summary>
        public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });
        /// <summary>
        /// Name here is ReadWrite rather than Naming, with a 0-to-64 pattern.
        /// </summary>
        public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[\-\.:_a-zA-Z0-9]{0,64}", new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });
        /// <summary>
        /// Status accepts up to three comma-separated words from created, modified and deleted.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta("Uid", "uid", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });

        /// <summary>
        /// Binds the tag "vnsLIfCtx" to the rn template "lIfCtx-c-{connNameOrLbl}" and the ten
        /// property metas, which are listed alphabetically as in WriteXml.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta(@"VnsLIfCtx", @"vnsLIfCtx", @"lIfCtx-c-{connNameOrLbl}", _VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput, new string[] {"FaultCounts", "FvSubnet", "HealthInst", "VnsRsLIfCtxToBD", "VnsRsLIfCtxToLIf"}, new string[] {"admin", "nw-svc-policy"}, new AciPropertyMeta[] {ConnNameOrLblMeta, DescrMeta, DnMeta, LcOwnMeta, ModTsMeta, MonPolDnMeta, NameMeta, RnMeta, StatusMeta, UidMeta});
    }
}
