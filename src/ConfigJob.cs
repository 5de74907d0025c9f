/*
 * Holds one configJob object that is read from and written to XML. LoadFromXml fills the private
 * fields from the element's attributes and builds child objects through ClassFactory. WriteXml
 * emits those fields back as a configJob element. Only Ack, Descr and Name can be set from code:
 * each setter validates the value against its RegularExpression attribute and sets a bit in the
 * inherited dirtyMask0, so WriteXml with the Dirty option sends just the changed attributes.
 * Values that fail to parse on load are kept as raw text in xtraProperty, and WriteXml writes that
 * text in place of the typed field.
 */
using System;
using System.Xml;

using System.ComponentModel.DataAnnotations;

namespace Calranex.Aci
{
    public class ConfigJob : ManagedObject
    {
        public static string[] AccessPrivilege = { "admin" };

        #region Properties

        /// <summary>
        /// Backing fields filled by LoadFromXml; of these only ack, descr and name also change
        /// through property setters, the rest change only while loading.
        /// </summary>
        private string ack;
        private string childAction;
        private string descr;
        private string details;
        private string fileName;
        private string lcOwn;
        private string modTs;
        private string monPolDn;
        private string name;
        private string operSt;
        private UInt32 retriesUsed;
        private UInt16 uid;
        /// <summary>
        /// Each meta entry pairs a property name with the XML attribute name that WriteXml and
        /// LoadFromXml use, such as "Ack" with "ack"; all of them are collected into Meta at the
        /// end of the class.
        /// </summary>
        public static readonly AciPropertyMeta AckMeta = new AciPropertyMeta("Ack", "ack", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { "defaultValue", "false", "no", "true", "yes" }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta DetailsMeta = new AciPropertyMeta("Details", "details", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 512, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta FileNameMeta = new AciPropertyMeta("FileName", "fileName", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 512, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, @"[\-\.:_a-zA-Z0-9]{1,64}", new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta OperStMeta = new AciPropertyMeta("OperSt", "operSt", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "fail-no-retry", "failed", "pending", "running", "success", "success-with-warnings", "timeout" }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta RetriesUsedMeta = new AciPropertyMeta("RetriesUsed", "retriesUsed", typeof(UInt32), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta("Uid", "uid", typeof(UInt16), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });


        /// <summary>
        /// The bits for settable properties start at 4 because WriteXml reads bits 0 to 3 for dn,
        /// rn, status and the extra attributes.
        /// </summary>
        private const UInt32 FLD_MASK0_ACK = 1u << 4;
        private const UInt32 FLD_MASK0_DESCR = 1u << 5;
        private const UInt32 FLD_MASK0_NAME = 1u << 6;
        /// <summary>
        /// (1 &lt;&lt; 7) - 1 = 0x7F covers bits 0 through 6, so MarkDirty flags every bit that
        /// WriteXml tests under the Dirty option, including the four inherited ones.
        /// </summary>
        private const UInt32 FLD_MASK0 = (1u << 7) - 1;

        [RegularExpression("^(defaultValue|false|no|true|yes)$")]
        public string Ack
        {
            get
            {
                return this.ack;
            }

            set
            {
                // ValidateProperty checks the value against the RegularExpression attribute above
                // and throws ValidationException on a mismatch; that happens before the dirty bit
                // and the field change, so a rejected value leaves the object as it was.
                Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "Ack" });
                // The bit is set even when the new value equals the old one, so any assignment
                // puts ack into Dirty output.
                this.dirtyMask0 |= FLD_MASK0_ACK;
                this.ack = value;
            }
        }

        /// <summary>
        /// Set only by LoadFromXml and written only under the All option.
        /// </summary>
        protected internal string ChildAction
        {
            get
            {
                return this.childAction;
            }
        }

        [RegularExpression("^[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,128}$")]
        public string Descr
        {
            get
            {
                return this.descr;
            }

            set
            {
                Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "Descr" });
                this.dirtyMask0 |= FLD_MASK0_DESCR;
                this.descr = value;
            }
        }

        public string Details
        {
            get
            {
                return this.details;
            }
        }

        public string FileName
        {
            get
            {
                return this.fileName;
            }
        }

        public string LcOwn
        {
            get
            {
                return this.lcOwn;
            }
        }

        public string ModTs
        {
            get
            {
                return this.modTs;
            }
        }

        public string MonPolDn
        {
            get
            {
                return this.monPolDn;
            }
        }

        [RegularExpression("^[\\-\\.:_a-zA-Z0-9]{1,64}$")]
        public string Name
        {
            get
            {
                return this.name;
            }

            set
            {
                // MakeRn builds its result from this field, so a new name changes the "run-{name}"
                // form it returns; the dirty bit puts name into Dirty output.
                Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "Name" });
                this.dirtyMask0 |= FLD_MASK0_NAME;
                this.name = value;
            }
        }

        public string OperSt
        {
            get
            {
                return this.operSt;
            }
        }

        /// <summary>
        /// If the retriesUsed attribute would not parse on load, this keeps its earlier value (0 on
        /// a new object) and the raw text sits in xtraProperty under "RetriesUsed".
        /// </summary>
        public UInt32 RetriesUsed
        {
            get
            {
                return this.retriesUsed;
            }
        }


        public UInt16 Uid
        {
            get
            {
                return this.uid;
            }
        }
        #endregion

        #region Constructors and Destructors
        public ConfigJob()
        {
            
        }

        /// <summary>
        /// Links the two objects both ways: the parent is recorded on this object and pMo adds this
        /// object to its own list.
        /// </summary>
        public ConfigJob(ManagedObject pMo)
        {
            this.SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
        #endregion

        #region Public Mo Specific methods
        /// <summary>
        /// Appends mo to the inherited child list that childWriteXml writes out; any ManagedObject
        /// is accepted.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            child.Add(mo);
        }
        #endregion

        #region Public methods
        /// <summary>
        /// After this, WriteXml under Dirty writes every attribute it guards by a bit: ack, descr,
        /// dn, name, rn, status and the extra attributes.
        /// </summary>
        public override void MarkDirty()
        {
            this.dirtyMask0 = FLD_MASK0;
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "configJob", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // Under Dirty a clean object writes nothing at all, not even an empty element, and its
            // children are not visited.
            if (option == WriteXmlOption.Dirty && !IsDirty()) return;
            w.WriteStartElement(localName);
            // This guard writes the attribute under any option other than Dirty, or under Dirty
            // only when the field's bit is set; read-only fields instead test option == All, so
            // they never appear in Dirty output.
            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & FLD_MASK0_ACK) != 0)
            {
                w.WriteAttributeString("ack", this.ack);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("childAction", this.childAction);
            }
            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & FLD_MASK0_DESCR) != 0)
            {
                w.WriteAttributeString("descr", this.descr);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("details", this.details);
            }
            // Bits 0 to 3 belong to inherited state: dn here, then rn, status and the extra
            // attributes below.
            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & (1u << 0)) != 0)
            {
                w.WriteAttributeString("dn", this.dn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("fileName", this.fileName);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("lcOwn", this.lcOwn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("modTs", this.modTs);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("monPolDn", this.monPolDn);
            }
            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & FLD_MASK0_NAME) != 0)
            {
                w.WriteAttributeString("name", this.name);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("operSt", this.operSt);
            }
            // Skipped when xtraProperty holds a raw "RetriesUsed" entry, which LoadFromXml makes
            // when the attribute would not parse; the loop at the end writes that raw text
            // instead, so the attribute appears once.
            if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("RetriesUsed"))
            {
                w.WriteAttributeString("retriesUsed", XmlConvert.ToString(this.retriesUsed));
            }
            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & (1u << 1)) != 0)
            {
                // When rn is empty but dn is set, rn is derived by deleting everything up to the
                // last slash outside square brackets; group d counts open brackets and the
                // conditional rejects a match while any remain open. Example: dn
                // "uni/backupst/jobs-[uni/tn-a]/run-j1" gives "run-j1".
                w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn) ? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
            }
            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & (1u << 2)) != 0)
            {
                w.WriteAttributeString("status", this.status);
            }
            // Same rule as retriesUsed: uid="70000" overflows ToUInt16 on load and is stored in
            // xtraProperty as "Uid", so here the typed field is skipped and the loop below writes
            // the raw "70000".
            if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("Uid"))
            {
                w.WriteAttributeString("uid", XmlConvert.ToString(this.uid));
            }
            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & (1u << 3)) != 0)
            {
                // Each key passes through Utils.FirstCharLower, while LoadFromXml stored it
                // through FirstCharUpper.
                foreach (var de in this.xtraProperty)
                {
                    w.WriteAttributeString(Utils.FirstCharLower(de.Key), de.Value);
                }
            }
            // Children are written inside this element, with the same option, before it is closed.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Read before moving onto the attributes, because once the reader sits on an attribute
            // node IsEmptyElement no longer describes the element.
            bool isEmpty = r.IsEmptyElement;
            SetHandle(Acihandle);
            // Attributes arrive in document order, so the rn case can derive a value from dn only
            // if dn came earlier in the element.
            while (r.MoveToNextAttribute())
            {
                try {
                    switch (r.Name)
                    {
                        case "ack": this.ack = r.Value; break;
                        case "childAction": this.childAction = r.Value; break;
                        case "descr": this.descr = r.Value; break;
                        case "details": this.details = r.Value; break;
                        case "dn": this.dn = r.Value; break;
                        case "fileName": this.fileName = r.Value; break;
                        case "lcOwn": this.lcOwn = r.Value; break;
                        case "modTs": this.modTs = r.Value; break;
                        case "monPolDn": this.monPolDn = r.Value; break;
                        case "name": this.name = r.Value; break;
                        case "operSt": this.operSt = r.Value; break;
                        // XmlConvert throws on text that is not a number or is out of range, such
                        // as "-1" or "4294967296"; the catch below then keeps the raw text.
                        case "retriesUsed": this.retriesUsed = XmlConvert.ToUInt32(r.Value); break;
                        case "rn": this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn) ? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value; break;
                        case "status": this.status = r.Value; break;
                        case "uid": this.uid = XmlConvert.ToUInt16(r.Value); break;
                        // Unrecognised attributes are kept under their name with its first
                        // character raised, so WriteXml can emit them again.
                        default: this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value); break;
                    }
                }
                catch
                {
                    // Storing through the indexer overwrites rather than adds, so a name that is
                    // already present does not fail a second time.
                    this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // An empty element has no children or end tag, so reading stops here.
            if(isEmpty) return;
            while (r.Read())
            {
                // Each child's LoadFromXml consumes its own subtree, so the first end tag met at
                // this level closes this element.
                if (r.NodeType == XmlNodeType.EndElement) return;
                if (r.NodeType != XmlNodeType.Element) continue;
                // The element name chooses the class to build, and the new object joins child
                // before it loads its own attributes and children.
                AciBase di = ClassFactory.CreateObject(r.Name);
                this.child.Add(di);
                di.LoadFromXml(r, Acihandle);
            }
        }
        #endregion

        #region MO Information
        public static readonly AciMoMeta Meta = new AciMoMeta("ConfigJob", "configJob", "run-{name}", _VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput, new string[]{"AaaDomainRolesTuple", "ConfigSubJob", "FaultCounts", "FaultInst", "HealthInst"}, new string[]{"admin"}, new AciPropertyMeta[] {AckMeta, DescrMeta, DetailsMeta, DnMeta, FileNameMeta, LcOwnMeta, ModTsMeta, MonPolDnMeta, NameMeta, OperStMeta, RetriesUsedMeta, RnMeta, StatusMeta, UidMeta});
        public override string MakeRn()
        {
            // Name "j1" gives "run-j1", the form given as the rn pattern in Meta.
            return string.Format("run-{0}", name);
        }

        public string MakePDn()
        {
            // Always the fixed text "None"; string.Format with no arguments returns the format
            // string as it is.
            return string.Format("None");
        }
        #endregion
    }
}
