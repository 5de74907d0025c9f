/*
 * Models a relnTargetClass managed object, named tcl-{id}, which the Meta marks InputOutput. It is
 * the only class of the three with a settable property, Id. Each attribute group has its own bit
 * in dirtyMask0, so WriteXml under the Dirty option emits just the changed attributes. LoadFromXml
 * fills the fields and children from XML, and keeps unknown or unparsable attributes in
 * xtraProperty. WriteXml writes those back, taking care that a raw uid is not written twice.
 */
namespace Calranex.Aci
{
    using System;
    using System.Text.RegularExpressions;
    using System.Collections.Generic;
    using System.Xml;
    using System.ComponentModel.DataAnnotations;
    using System.Web;

    public class RelnTargetClass : ManagedObject
    {
        private string childAction;
        private string id;
        private string lcOwn;
        private string modTs;
        private ushort uid;
        /// <summary>
        /// Bit 16 marks id as changed. The other bits are tested as literals in WriteXml: 1 for dn,
        /// 2 for rn, 4 for status and 8 for xtraProperty.
        /// </summary>
        private const uint FLD_MASK0_ID = 16U;
        /// <summary>
        /// 31 is the union of all five bits (1+2+4+8+16).
        /// </summary>
        private const uint FLD_MASK0 = 31U;
        private static Dictionary<string, int> propertyIndex;

        public RelnTargetClass()
        {
        }

        public RelnTargetClass(ManagedObject pMo)
        {
            this.SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Setting every bit makes a later Dirty write carry dn, id, rn, status and xtraProperty,
        /// but not childAction, lcOwn, modTs or uid, which need All.
        /// </summary>
        public override void MarkDirty()
        {
            this.dirtyMask0 = FLD_MASK0;
        }

        protected internal string ChildAction
        {
            get
            {
                return this.childAction;
            }
        }

        /// <summary>
        /// Allows only defaultValue or unspecified. RegularExpressionAttribute counts null and the
        /// empty string as valid.
        /// </summary>
        [RegularExpression("^(defaultValue|unspecified)$")]
        public string Id
        {
            get
            {
                return this.id;
            }
            set
            {
                // Runs before anything changes, so a rejected value such as local throws
                // ValidationException and leaves both id and the dirty bit as they were.
                Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "Id" });
                // ORs in the bit rather than replacing the mask. If no other bit was set, a Dirty
                // write then carries only id.
                this.dirtyMask0 |= FLD_MASK0_ID;
                this.id = value;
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

        public ushort Uid
        {
            get
            {
                return this.uid;
            }
        }

        /// <summary>
        /// Appends to the child list only; mo's parent is not set.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            this.child.Add(mo);
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            this.WriteXml(w, "relnTargetClass", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // Under Dirty, nothing is written for a clean object, so a clean subtree costs
            // nothing.
            if ((option == WriteXmlOption.Dirty) && (!this.IsDirty())) {
                return;
            }

            w.WriteStartElement(localName);
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("childAction", this.childAction);
            }

            // With any option other than Dirty, this attribute is always written; under Dirty it
            // is written only when its bit is set. The same rule holds for id, rn, status and
            // xtraProperty below.
            if ((option != WriteXmlOption.Dirty) || (0U != (this.dirtyMask0 & 1U))) {
                w.WriteAttributeString("dn", this.dn);
            }

            if ((option != WriteXmlOption.Dirty) || (0U != (this.dirtyMask0 & FLD_MASK0_ID))) {
                w.WriteAttributeString("id", this.id);
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("lcOwn", this.lcOwn);
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("modTs", this.modTs);
            }

            if ((option != WriteXmlOption.Dirty) || (0U != (this.dirtyMask0 & 2U))) {
                // An empty rn is rebuilt from dn by dropping everything through the last slash
                // outside brackets, so dn uni/tcl-unspecified gives tcl-unspecified.
                w.WriteAttributeString("rn", (string.IsNullOrEmpty(this.rn) && (!string.IsNullOrEmpty(this.dn))) ? Regex.Replace(this.dn,@"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/","") : this.rn);
            }

            if ((option != WriteXmlOption.Dirty) || (0U != (this.dirtyMask0 & 4U))) {
                w.WriteAttributeString("status", this.status);
            }

            // When loading uid failed, the catch stored the raw text under Uid. The xtraProperty
            // loop below writes that text, so skipping the field here avoids a duplicate uid
            // attribute, which XmlWriter would reject.
            if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("Uid")) {
                w.WriteAttributeString("uid", XmlConvert.ToString(this.uid));
            }

            if ((option != WriteXmlOption.Dirty) || (0U != (this.dirtyMask0 & 8U))) {
                // Keys go through Utils.FirstCharLower, which restores the attribute names that
                // LoadFromXml stored through Utils.FirstCharUpper.
                foreach (string key in this.xtraProperty.Keys) {
                    w.WriteAttributeString(Utils.FirstCharLower(key), this.xtraProperty[key]);
                }
            }

            this.childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Must be read before the attribute walk, because on an attribute node IsEmptyElement
            // is false.
            bool isEmpty = r.IsEmptyElement;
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

                    case "id":
                        // Loading bypasses the Id setter, so no validation runs and no dirty bit
                        // is set.
                        this.id = r.Value;
                        break;

                    case "lcOwn":
                        this.lcOwn = r.Value;
                        break;

                    case "modTs":
                        this.modTs = r.Value;
                        break;

                    case "rn":
                        // Falls back to dn only if the dn attribute came first; otherwise an empty
                        // rn is kept.
                        this.rn = (string.IsNullOrEmpty(r.Value) && (!string.IsNullOrEmpty(this.dn))) ? Regex.Replace(this.dn,@"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/","") : r.Value;
                        break;

                    case "status":
                        this.status = r.Value;
                        break;

                    case "uid":
                        // Input outside 0 to 65535, or input that is not numeric, throws and is
                        // caught. That is the path that puts Uid into xtraProperty and changes how
                        // WriteXml emits uid.
                        this.uid = XmlConvert.ToUInt16(r.Value);
                        break;

                    default:
                        // Unknown attributes are kept here and, unlike in the other two classes,
                        // written back by WriteXml.
                        this.xtraProperty.Add(Utils.FirstCharUpper(r.Name),r.Value);
                        break;
                    }
                } catch {
                        // The indexer catches both a failing parse and a failing Add, storing the
                        // raw text under the transformed name.
                        this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }

            if (isEmpty) {
                return;
            }

            // Stops at this element's end tag; each child element is read fully by its own
            // LoadFromXml.
            while (r.Read()) {
                if (r.NodeType == XmlNodeType.EndElement) {
                    break;
                }

                if (r.NodeType != XmlNodeType.Element) {
                    continue;
                }

                // The element name picks the class through ClassFactory, and the child is loaded
                // with the same handle.
                AciBase child = ClassFactory.CreateObject(r.Name);
                this.child.Add(child);
                child.LoadFromXml(r,Acihandle);
            }
        }

        public override string MakeRn()
        {
            // Builds tcl-{id}; for example, id unspecified gives tcl-unspecified, and a null id
            // gives tcl-.
            return string.Format("tcl-{0}",this.id);
        }

        public string MakePDn()
        {
            // Always returns the literal text None.
            return string.Format("None");
        }

        public static string[] AccessPrivilege = new string[]{"admin"};

        // Property metadata

        public static readonly AciPropertyMeta DnMeta     = new AciPropertyMeta("Dn",     "dn",     typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,  (uint?)0U, (uint?)256U,null, new string[]{},new string[]{"0-4294967295"});
        /// <summary>
        /// Id is the Naming property, and its two listed values match the RegularExpression on Id.
        /// </summary>
        public static readonly AciPropertyMeta IdMeta     = new AciPropertyMeta("Id",     "id",     typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming,   null,      null,      null, new string[]{"defaultValue","unspecified"},new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta LcOwnMeta  = new AciPropertyMeta("LcOwn",  "lcOwn",  typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,  null,      null,      null, new string[]{"defaultValue","implicit","local","policy","replica","resolveOnBehalf"},new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta ModTsMeta  = new AciPropertyMeta("ModTs",  "modTs",  typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,  null,      null,      "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[]{"defaultValue","never"},new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta RnMeta     = new AciPropertyMeta("Rn",     "rn",     typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,  (uint?)0U, (uint?)256U,null, new string[]{},new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null,      null,      "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[]{},new string[]{"0-4294967295"});
        /// <summary>
        /// Uid is ReadOnly and has no setter, so only LoadFromXml assigns it.
        /// </summary>
        public static readonly AciPropertyMeta UidMeta    = new AciPropertyMeta("Uid",    "uid",    typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,  null,      null,      null, new string[]{},new string[]{"0-4294967295"});

        /// <summary>
        /// The only one of the three Metas marked InputOutput, matching the writable Id and the
        /// per-field dirty bits.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("RelnTargetClass", "relnTargetClass", "tcl-{id}", _VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput, new string[]{}, new string[]{"admin"}, new AciPropertyMeta[]{DnMeta, IdMeta, LcOwnMeta, ModTsMeta, RnMeta, StatusMeta, UidMeta});
    }
}
