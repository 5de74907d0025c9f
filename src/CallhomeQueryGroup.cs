/*
 * Models a call-home query group in the same way as the query object, but with name as its only
 * writable field. LoadFromXml fills the fields from attributes and creates children through
 * ClassFactory, and WriteXml writes them back. The Name setter validates the value and marks bit
 * 16 of dirtyMask0, so a Dirty write can send just the changed name. MakeRn and MakePDn give the
 * relative name and the fixed parent name uni/fabric, and Meta lists CallhomeQuery among the
 * allowed child classes.
 */
namespace Calranex.Aci {
    using System;
    using System.Xml;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;

    
    public class CallhomeQueryGroup : ManagedObject {
        private string childAction;
        private string lcOwn;
        private string modTs;
        private string name;
        private ushort uid;
        /// <summary>
        /// WriteXml uses bits 0x1 to 0x8 for dn, rn, status and the extra properties, so name takes
        /// the next bit, 16, and FLD_MASK0 of 31 sets all five.
        /// </summary>
        private const uint FLD_MASK0_NAME = 16u;
        private const uint FLD_MASK0 = 31u;
        static Dictionary<string, int> generatedIndexes = null;

        
        public CallhomeQueryGroup() {
        }

        /// <summary>
        /// Links both ways: the group records pMo as its parent, and pMo adds the group to its
        /// managed objects. A null pMo therefore fails with a NullReferenceException by the second
        /// call at the latest.
        /// </summary>
        public CallhomeQueryGroup(ManagedObject pMo) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Overwrites the mask with all five bits, so the next Dirty write emits dn, rn, status,
        /// name and the extra properties.
        /// </summary>
        public override void MarkDirty() {
            dirtyMask0 = FLD_MASK0;
        }

        protected internal string ChildAction {
            get {
                return this.childAction;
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

        /// <summary>
        /// Accepts 1 to 16 letters, digits, hyphens, periods, colons or underscores. A rejected
        /// value throws before the mask bit or the field changes, so the object stays as it was.
        /// </summary>
        [RegularExpression(@"^[\-\.:_a-zA-Z0-9]{1,16}$")]
        public string Name {
            get {
                return this.name;
            }
            set {
                Validator.ValidateProperty(value, new ValidationContext(this, null, null){MemberName="Name"});
                this.dirtyMask0 |= FLD_MASK0_NAME;
                this.name = value;
            }
        }

        public ushort Uid {
            get {
                return this.uid;
            }
        }
        
        /// <summary>
        /// Adds straight to the child list without setting the child's parent, unlike the
        /// constructor that takes a parent.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            this.child.Add(mo);
        }
        
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            WriteXml(w, "callhomeQueryGroup", option);
        }
        
        public override void WriteXml(XmlWriter w, string localName,  WriteXmlOption option = WriteXmlOption.All) {
            // An unchanged group writes nothing in Dirty mode, and its children are skipped along
            // with it.
            if (option == WriteXmlOption.Dirty) {
                if (!IsDirty()) {
                    return;
                }
            }
            w.WriteStartElement(localName);
            // childAction, lcOwn, modTs and uid are written only for All. dn, name, rn and status
            // are written for every other option, and under Dirty only when their bit is set.
            if (WriteXmlOption.All == option) {
                w.WriteAttributeString("childAction", this.childAction);
            }
            if ((WriteXmlOption.Dirty != option) || (0 != (this.dirtyMask0 & 0x1u))) {
                w.WriteAttributeString("dn", this.dn);
            }
            if (WriteXmlOption.All == option) {
                w.WriteAttributeString("lcOwn", this.lcOwn);
            }
            if (WriteXmlOption.All == option) {
                w.WriteAttributeString("modTs", this.modTs);
            }
            if ((WriteXmlOption.Dirty != option) || (0 != (this.dirtyMask0 & FLD_MASK0_NAME))) {
                w.WriteAttributeString("name", this.name);
            }
            if ((WriteXmlOption.Dirty != option) || (0 != (this.dirtyMask0 & 0x2u))) {
                // An empty rn is derived from dn by dropping everything through the last slash
                // outside square brackets, so dn "uni/fabric/chquerygroup-g1" gives
                // "chquerygroup-g1".
                w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn) ? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
            }
            if ((WriteXmlOption.Dirty != option) || (0 != (this.dirtyMask0 & 0x4u))) {
                w.WriteAttributeString("status", this.status);
            }
            // uid is left out when an unparseable uid was kept as the extra property "Uid"; the
            // loop below then writes that raw value instead of a second uid attribute.
            if (WriteXmlOption.All == option && !xtraProperty.ContainsKey("Uid")) {
                w.WriteAttributeString("uid", XmlConvert.ToString(this.uid));
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x8u) != 0)
            {
                foreach (string property in this.xtraProperty.Keys)
                {
                    w.WriteAttributeString(Utils.FirstCharLower(property), xtraProperty[property]);
                }
            }
            this.childWriteXml(w, option);
            w.WriteEndElement();
        }
        
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
            // Read before the attribute walk, because on an attribute node IsEmptyElement no
            // longer refers to the element.
            bool empty = r.IsEmptyElement;
            this.SetHandle(Acihandle);
            // Fields are assigned directly, so loading skips the Name validation and sets no dirty
            // bits.
            while (r.MoveToNextAttribute()) {
                try{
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
                        case "name":
                            this.name = r.Value;
                            break;
                        case "rn":
                            // dn is only used here if its attribute came before rn in the element.
                            this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn) ? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        case "status":
                            this.status = r.Value;
                            break;
                        case "uid":
                            this.uid = XmlConvert.ToUInt16(r.Value);
                            break;
                        default:
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                 }
               catch (Exception)
               {
                   // A failing case, such as XmlConvert.ToUInt16 rejecting uid "70000" as above
                   // 65535, is caught here. The raw value is kept as an extra property, and
                   // loading continues with the next attribute.
                   xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
               }
            }
            if (empty) {
				return;
			}
            // The first EndElement met here ends the group, which relies on each child's
            // LoadFromXml reading through its own end tag. Non-element nodes are skipped.
            while (r.Read()) {
				if (r.NodeType == System.Xml.XmlNodeType.EndElement) {
					return;
				}
                if (r.NodeType != System.Xml.XmlNodeType.Element) {
                    continue;
                }
                
                {
                    AciBase acibaseChild = ClassFactory.CreateObject(r.Name);
                    this.child.Add(acibaseChild);
                    acibaseChild.LoadFromXml(r, Acihandle);
                }
                   
            }
        }
        
        /// <summary>
        /// For example, name "g1" gives "chquerygroup-g1", matching the chquerygroup-{name} pattern
        /// in Meta.
        /// </summary>
        public override String MakeRn() {
            return string.Format("chquerygroup-{0}", name);
        }
        
        /// <summary>
        /// Always the literal "uni/fabric", since string.Format with no arguments returns its
        /// format string as is.
        /// </summary>
        public string MakePDn() {
            return string.Format("uni/fabric");
        }

        public static string[] AccessPrivilege = {"admin"};

        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j , AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j , AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j , AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j , AciPropertyMeta.AccessType.Naming, null, null, @"[\-\.:_a-zA-Z0-9]{1,16}", new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j , AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j , AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta("Uid", "uid", typeof(ushort), _VersionMeta.Version102j , AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// Lists CallhomeQuery and CallhomeRtQueryGroupRel as child classes and keeps the property
        /// metas in the order in which WriteXml writes their attributes.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("CallhomeQueryGroup", "callhomeQueryGroup", "chquerygroup-{name}", _VersionMeta.Version102j , AciMoMeta.AccessType.InputOutput , new string[] {"CallhomeQuery", "CallhomeRtQueryGroupRel"}, new string[] {"admin"}, new  AciPropertyMeta[] {DnMeta, LcOwnMeta, ModTsMeta, NameMeta, RnMeta, StatusMeta, UidMeta});
    }

}
