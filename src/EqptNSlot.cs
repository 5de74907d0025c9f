/*
 * Represents one slot entry as an object that is read from, and written back to, a single XML
 * element. LoadFromXml copies each known attribute into a private field and keeps unknown or
 * unconvertible attributes in xtraProperty. It then creates one child object per nested element
 * through ClassFactory and lets each child read its own subtree. WriteXml mirrors this: it writes
 * the attributes only for the All option, then hands nested content to childWriteXml. MakeRn,
 * MakePDn and the static metadata describe how the object is named (nslot-{id}), where it sits,
 * and which child class names, such as EqptNic, are listed for it.
 */
using System;
using System.Collections.Concurrent;
using System.Data.SqlTypes;
using System.Runtime.CompilerServices;
using System.Text;
using System.Text.RegularExpressions;
using System.Xml;
using System.Xml.Schema;
using Microsoft.CSharp.RuntimeBinder;

namespace Calranex.Aci {
    public class EqptNSlot : ManagedObject {
        public EqptNSlot() { }

        /// <summary>
        /// Sets the parent link before calling the parent's AddManagedObject, so the parent
        /// registers an object that already points back to it. pMo must not be null, since it is
        /// dereferenced here.
        /// </summary>
        public EqptNSlot(ManagedObject pMo) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Overwrites dirtyMask0 with FLD_MASK0 instead of combining bits, so whatever mask was
        /// there before is replaced.
        /// </summary>
        public override void MarkDirty() {
            dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// Every public property is read-only. The backing fields are assigned only inside
        /// LoadFromXml, so before loading the strings are null and the numbers are 0.
        /// </summary>
        public string CardOperSt {
            get {
                return cardOperSt;
            }
        }

        protected internal string ChildAction {
            get {
                return childAction;
            }
        }

        public string Descr {
            get {
                return descr;
            }
        }

        /// <summary>
        /// This is the naming value: MakeRn turns it into the rn, so id 3 gives nslot-3.
        /// </summary>
        public uint Id {
            get {
                return id;
            }
        }

        public string LcOwn {
            get {
                return lcOwn;
            }
        }

        public string Loc {
            get {
                return loc;
            }
        }

        public string ModTs {
            get {
                return modTs;
            }
        }

        public string MonPolDn {
            get {
                return monPolDn;
            }
        }

        public string OperSt {
            get {
                return operSt;
            }
        }

        public uint PhysId {
            get {
                return physId;
            }
        }

        public string Type {
            get {
                return type;
            }
        }


        /// <summary>
        /// Add managed object as child of this object
        /// </summary>
        public void AddChild(ManagedObject mo) {
            // Only appends to child. Unlike the pMo constructor, it does not set mo's parent link.
            child.Add((AciBase)mo);
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            // Uses the element name eqptNSlot, the same XML name that Meta records for this class.
            WriteXml(w, "eqptNSlot", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            // With the Dirty option, a clean object writes nothing at all, so its whole subtree,
            // children included, is left out.
            if (option == WriteXmlOption.Dirty   &&  !IsDirty()) {
                return;
            }

            w.WriteStartElement(localName);
            // Each attribute is written only for All. Any other option, including Dirty on a dirty
            // object, yields a bare element that carries just the children.
            if (option == WriteXmlOption.All){
                w.WriteAttributeString("cardOperSt", cardOperSt);
            }

            if (option == WriteXmlOption.All){
                w.WriteAttributeString("childAction", childAction);
            }

            if (option == WriteXmlOption.All){
                w.WriteAttributeString("descr", descr);
            }

            if (option == WriteXmlOption.All){
                w.WriteAttributeString("dn", dn);
            }

            if (option == WriteXmlOption.All){
                // XmlConvert formats the number independently of the current culture, matching the
                // XmlConvert.ToUInt32 call on the load side.
                w.WriteAttributeString("id", XmlConvert.ToString(id));
            }

            if (option == WriteXmlOption.All){
                w.WriteAttributeString("lcOwn", lcOwn);
            }

            if (option == WriteXmlOption.All){
                w.WriteAttributeString("loc", loc);
            }

            if (option == WriteXmlOption.All){
                w.WriteAttributeString("modTs", modTs);
            }

            if (option == WriteXmlOption.All){
                w.WriteAttributeString("monPolDn", monPolDn);
            }

            if (option == WriteXmlOption.All){
                w.WriteAttributeString("operSt", operSt);
            }

            if (option == WriteXmlOption.All){
                w.WriteAttributeString("physId", XmlConvert.ToString(physId));
            }

            if (option == WriteXmlOption.All){
                // When rn is empty but dn is set, rn is derived from dn. The balancing-group
                // pattern strips everything up to the last slash that lies outside square
                // brackets. So sys/ch/nslot-3 yields nslot-3, a[b/c]/d yields d, and a/[b/c]
                // yields [b/c].
                w.WriteAttributeString("rn", String.IsNullOrEmpty(rn) && !String.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            }

            if (option == WriteXmlOption.All){
                w.WriteAttributeString("status", status);
            }

            if (option == WriteXmlOption.All){
                w.WriteAttributeString("type", type);
            }

            // Children are written after all attributes because XmlWriter accepts attributes only
            // before any element content.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
            // IsEmptyElement is read before moving onto the attributes, because once the reader
            // sits on an attribute it reports false.
            bool isEmpty=r.IsEmptyElement;
            // The same handle is passed down to every child created below.
            SetHandle(Acihandle);

            while (r.MoveToNextAttribute()) {
                try {
                    switch (r.Name) {
                    case "cardOperSt":
                        cardOperSt = r.Value;
                        break;

                    case "childAction":
                        childAction = r.Value;
                        break;

                    case "descr":
                        descr = r.Value;
                        break;

                    case "dn":
                        dn = r.Value;
                        break;

                    case "id":
                        // A non-numeric or out-of-range value such as -1 or 4294967296 throws
                        // here. The catch below handles it, and id keeps its previous value.
                        id = XmlConvert.ToUInt32(r.Value);
                        break;

                    case "lcOwn":
                        lcOwn = r.Value;
                        break;

                    case "loc":
                        loc = r.Value;
                        break;

                    case "modTs":
                        modTs = r.Value;
                        break;

                    case "monPolDn":
                        monPolDn = r.Value;
                        break;

                    case "operSt":
                        operSt = r.Value;
                        break;

                    case "physId":
                        physId = XmlConvert.ToUInt32(r.Value);
                        break;

                    case "rn":
                        // The fallback reads dn as assigned so far, so it uses this element's dn
                        // only when the dn attribute came earlier.
                        rn = String.IsNullOrEmpty(r.Value) && !String.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                        break;

                    case "status":
                        status = r.Value;
                        break;

                    case "type":
                        type = r.Value;
                        break;

                    default:
                        // Unknown attributes are kept under a name with the first letter
                        // capitalised.
                        xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                        break;
                    }
                } catch {
                    // Reached when a conversion or the Add above throws. The indexer overwrites
                    // instead of adding, so id="abc" ends up as xtraProperty["Id"] = "abc" without
                    // a second exception.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }

            // A self-closing element has no children and no end tag, so reading further would
            // consume the parent's following nodes.
            if (isEmpty) {
                return;
            }

            // Stops at the first end tag at this level. This works because each child's
            // LoadFromXml consumes its own subtree before returning.
            while(r.Read()) {
                if (r.NodeType == XmlNodeType.EndElement) {
                    break;
                }

                if (r.NodeType != XmlNodeType.Element) {
                    // Text, whitespace and comments between child elements are skipped.
                    continue;
                }

                // The element name picks the class. The child is added to child before it loads
                // its attributes and subtree.
                AciBase mo = ClassFactory.CreateObject(r.Name);
                child.Add(mo);
                mo.LoadFromXml(r, Acihandle);
            }
        }

        public override string MakeRn() {
            // Builds nslot- plus the decimal id, so id 12 gives nslot-12, matching the pattern
            // stored in Meta.
            StringBuilder rn = new StringBuilder("nslot-");
            rn.Append(id.ToString());
            return rn.ToString();
        }

        public string MakePDn() {
            // Returns the fixed parent dn sys/ch, independent of any field.
            StringBuilder dn = new StringBuilder("sys/ch");
            return dn.ToString();
        }

        /// <summary>
        /// Lists the same three privilege names as the Meta descriptor.
        /// </summary>
        public static string[] AccessPrivilege = { "access-equipment", "admin", "fabric-equipment" };

        public static readonly AciPropertyMeta CardOperStMeta = new AciPropertyMeta("CardOperSt", "cardOperSt", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"defaultValue", "mismatch", "unknown", "unrecoverable"}, new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[]{}, new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{"0-4294967295"});

        /// <summary>
        /// Id is the only property marked Naming. Its range is 1-64, while every other meta here
        /// lists 0-4294967295.
        /// </summary>
        public static readonly AciPropertyMeta IdMeta = new AciPropertyMeta("Id", "id", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[]{}, new string[]{"1-64"});

        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta LocMeta = new AciPropertyMeta("Loc", "loc", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"defaultValue", "front", "rear", "unknown"}, new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{"defaultValue", "never"}, new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta OperStMeta = new AciPropertyMeta("OperSt", "operSt", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"defaultValue", "empty", "inserted"}, new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta PhysIdMeta = new AciPropertyMeta("PhysId", "physId", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[]{}, new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta TypeMeta = new AciPropertyMeta("Type", "type", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"bslot", "defaultValue", "extchslot", "fantray", "fcslot", "lcslot", "nslot", "psuslot", "scslot", "supslot", "unknown"}, new string[]{"0-4294967295"});

        /// <summary>
        /// Gathers the class name, XML name, rn pattern, access type, a list of child class names,
        /// the privileges and the thirteen property metas.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("EqptNSlot", "eqptNSlot", "nslot-{id}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[]{"EqptNic", "EqptRtOosSlot", "FaultCounts", "FaultInst", "HealthInst"}, new string[]{"access-equipment", "admin", "fabric-equipment"}, new AciPropertyMeta[]{CardOperStMeta, DescrMeta, DnMeta, IdMeta, LcOwnMeta, LocMeta, ModTsMeta, MonPolDnMeta, OperStMeta, PhysIdMeta, RnMeta, StatusMeta, TypeMeta});
        #region ##GENERATED

        private string cardOperSt;
        private string childAction;
        private string descr;
        private uint id;
        private string lcOwn;
        private string loc;
        private string modTs;
        private string monPolDn;
        private string operSt;
        private uint physId;
        private string type;

        /// <summary>
        /// The value that MarkDirty copies into dirtyMask0.
        /// </summary>
        private const uint FLD_MASK0 = (uint)15;
        #endregion
    }
}
