/*
 * Represents one eqptNic element as an object that is read from, and written back to, XML;
 * EqptNSlot lists EqptNic among its child class names. LoadFromXml stores known attributes in
 * private fields, converting id, macL and swCId to numbers. Unknown attributes, or values that
 * fail conversion, go to xtraProperty. Nested elements are then turned into child objects by
 * ClassFactory and load themselves. WriteXml writes the attributes only for the All option and
 * then delegates nested content to childWriteXml. MakeRn and the static Meta describe the nic-{id}
 * naming, the property metadata, and the fifteen child class names listed for this class.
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
    public class EqptNic : ManagedObject {
        public EqptNic() { }

        /// <summary>
        /// Sets the parent link first and then registers with the parent, so the parent receives an
        /// object that already knows its parent. pMo must not be null, because it is dereferenced
        /// on the next line.
        /// </summary>
        public EqptNic(ManagedObject pMo) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Replaces dirtyMask0 wholesale with FLD_MASK0; bits set earlier are not kept.
        /// </summary>
        public override void MarkDirty() {
            dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// Unlike the other properties, this getter is protected internal. Its field is still
        /// loaded and written as an XML attribute, but it has no entry in Meta's property list.
        /// </summary>
        protected internal string ChildAction {
            get {
                return childAction;
            }
        }

        /// <summary>
        /// Every public property is read-only, and its field is assigned only in LoadFromXml.
        /// Before a load, strings are null and the numeric ones (Id, MacL, SwCId) are 0.
        /// </summary>
        public string Descr {
            get {
                return descr;
            }
        }

        public string HwVer {
            get {
                return hwVer;
            }
        }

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

        public string MacB {
            get {
                return macB;
            }
        }

        /// <summary>
        /// Stored as ushort, so only 0-65535 survives loading. A larger value lands in xtraProperty
        /// instead.
        /// </summary>
        public ushort MacL {
            get {
                return macL;
            }
        }

        public string MfgTm {
            get {
                return mfgTm;
            }
        }

        public string ModTs {
            get {
                return modTs;
            }
        }

        public string Model {
            get {
                return model;
            }
        }

        public string MonPolDn {
            get {
                return monPolDn;
            }
        }

        /// <summary>
        /// Kept as a string and loaded verbatim with no conversion, even though NumPMeta gives a
        /// numeric range.
        /// </summary>
        public string NumP {
            get {
                return numP;
            }
        }

        public string OperSt {
            get {
                return operSt;
            }
        }

        public string PwrSt {
            get {
                return pwrSt;
            }
        }

        public string RdSt {
            get {
                return rdSt;
            }
        }

        public string Rev {
            get {
                return rev;
            }
        }

        public string Ser {
            get {
                return ser;
            }
        }

        /// <summary>
        /// A uint converted with XmlConvert on load, like Id. Malformed text leaves it unchanged.
        /// </summary>
        public uint SwCId {
            get {
                return swCId;
            }
        }

        public string Type {
            get {
                return type;
            }
        }

        public string UpTs {
            get {
                return upTs;
            }
        }

        public string Vendor {
            get {
                return vendor;
            }
        }


        /// <summary>
        /// Add managed object as child of this object
        /// </summary>
        public void AddChild(ManagedObject mo) {
            // Appends to child only. The parent link of mo is not touched, unlike with the pMo
            // constructor.
            child.Add((AciBase)mo);
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            // Uses the element name eqptNic, the XML name that Meta records for this class.
            WriteXml(w, "eqptNic", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            // A clean object under the Dirty option writes nothing, which drops its children as
            // well.
            if (option == WriteXmlOption.Dirty   &&  !IsDirty()) {
                return;
            }

            w.WriteStartElement(localName);
            // Every attribute sits behind the All check. With any other option, the element is
            // written empty of attributes but still holds the children.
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
                w.WriteAttributeString("hwVer", hwVer);
            }

            if (option == WriteXmlOption.All){
                w.WriteAttributeString("id", XmlConvert.ToString(id));
            }

            if (option == WriteXmlOption.All){
                w.WriteAttributeString("lcOwn", lcOwn);
            }

            if (option == WriteXmlOption.All){
                w.WriteAttributeString("macB", macB);
            }

            if (option == WriteXmlOption.All){
                // Written with XmlConvert so the text round-trips through XmlConvert.ToUInt16 in
                // LoadFromXml.
                w.WriteAttributeString("macL", XmlConvert.ToString(macL));
            }

            if (option == WriteXmlOption.All){
                w.WriteAttributeString("mfgTm", mfgTm);
            }

            if (option == WriteXmlOption.All){
                w.WriteAttributeString("modTs", modTs);
            }

            if (option == WriteXmlOption.All){
                w.WriteAttributeString("model", model);
            }

            if (option == WriteXmlOption.All){
                w.WriteAttributeString("monPolDn", monPolDn);
            }

            if (option == WriteXmlOption.All){
                w.WriteAttributeString("numP", numP);
            }

            if (option == WriteXmlOption.All){
                w.WriteAttributeString("operSt", operSt);
            }

            if (option == WriteXmlOption.All){
                w.WriteAttributeString("pwrSt", pwrSt);
            }

            if (option == WriteXmlOption.All){
                w.WriteAttributeString("rdSt", rdSt);
            }

            if (option == WriteXmlOption.All){
                w.WriteAttributeString("rev", rev);
            }

            if (option == WriteXmlOption.All){
                // Same fallback as in EqptNSlot: with rn empty and dn set, everything up to the
                // last slash outside square brackets is removed. So sys/ch/nslot-2/nic-1 gives
                // nic-1.
                w.WriteAttributeString("rn", String.IsNullOrEmpty(rn) && !String.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            }

            if (option == WriteXmlOption.All){
                w.WriteAttributeString("ser", ser);
            }

            if (option == WriteXmlOption.All){
                w.WriteAttributeString("status", status);
            }

            if (option == WriteXmlOption.All){
                w.WriteAttributeString("swCId", XmlConvert.ToString(swCId));
            }

            if (option == WriteXmlOption.All){
                w.WriteAttributeString("type", type);
            }

            if (option == WriteXmlOption.All){
                w.WriteAttributeString("upTs", upTs);
            }

            if (option == WriteXmlOption.All){
                w.WriteAttributeString("vendor", vendor);
            }

            // Children follow the attributes because XmlWriter rejects attribute writes once
            // element content has started.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
            // Captured before the reader moves onto the attributes, because IsEmptyElement reports
            // false when positioned on an attribute.
            bool isEmpty=r.IsEmptyElement;
            // The handle is stored here and the same one is handed to each child below.
            SetHandle(Acihandle);

            while (r.MoveToNextAttribute()) {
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

                    case "hwVer":
                        hwVer = r.Value;
                        break;

                    case "id":
                        // Text that is not a valid unsigned 32-bit number, for example "x" or
                        // "-1", throws and falls to the catch, leaving id unchanged.
                        id = XmlConvert.ToUInt32(r.Value);
                        break;

                    case "lcOwn":
                        lcOwn = r.Value;
                        break;

                    case "macB":
                        macB = r.Value;
                        break;

                    case "macL":
                        // A value above 65535, for example "70000", overflows here and the catch
                        // stores the raw text under "MacL" instead.
                        macL = XmlConvert.ToUInt16(r.Value);
                        break;

                    case "mfgTm":
                        mfgTm = r.Value;
                        break;

                    case "modTs":
                        modTs = r.Value;
                        break;

                    case "model":
                        model = r.Value;
                        break;

                    case "monPolDn":
                        monPolDn = r.Value;
                        break;

                    case "numP":
                        // Stored as received, so any text is accepted. No range check is made in
                        // this method.
                        numP = r.Value;
                        break;

                    case "operSt":
                        operSt = r.Value;
                        break;

                    case "pwrSt":
                        pwrSt = r.Value;
                        break;

                    case "rdSt":
                        rdSt = r.Value;
                        break;

                    case "rev":
                        rev = r.Value;
                        break;

                    case "rn":
                        // Depends on attribute order: the fallback sees this element's dn only if
                        // dn was read earlier in this loop.
                        rn = String.IsNullOrEmpty(r.Value) && !String.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                        break;

                    case "ser":
                        ser = r.Value;
                        break;

                    case "status":
                        status = r.Value;
                        break;

                    case "swCId":
                        // Out-of-range or non-numeric text throws and is handled by the catch,
                        // which keeps the raw text.
                        swCId = XmlConvert.ToUInt32(r.Value);
                        break;

                    case "type":
                        type = r.Value;
                        break;

                    case "upTs":
                        upTs = r.Value;
                        break;

                    case "vendor":
                        vendor = r.Value;
                        break;

                    default:
                        // Unknown attributes are stored under their name with the first letter
                        // capitalised, so foo becomes Foo.
                        xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                        break;
                    }
                } catch {
                    // Reached when conversion throws.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }

            // A self-closing element has no child nodes and no end tag of its own, so reading on
            // would consume the parent's following nodes.
            if (isEmpty) {
                return;
            }

            // Stops at this element's end tag. Earlier end tags are not seen here because each
            // child's LoadFromXml consumes its own subtree.
            while(r.Read()) {
                if (r.NodeType == XmlNodeType.EndElement) {
                    break;
                }

                // Non-element nodes such as whitespace or text between children are ignored.
                if (r.NodeType != XmlNodeType.Element) {
                    continue;
                }

                // The class of each child comes from its element name. The child joins child
                // before it reads its own attributes and subtree.
                AciBase mo = ClassFactory.CreateObject(r.Name);
                child.Add(mo);
                mo.LoadFromXml(r, Acihandle);
            }
        }

        public override string MakeRn() {
            // Builds nic- plus the decimal id, so id 4 gives nic-4, matching Meta's nic-{id}
            // pattern.
            StringBuilder rn = new StringBuilder("nic-");
            rn.Append(id.ToString());
            return rn.ToString();
        }

        public string MakePDn() {
            // Returns the literal text None, not a null reference.
            StringBuilder dn = new StringBuilder("None");
            return dn.ToString();
        }

        /// <summary>
        /// Same three privilege names that are passed to Meta.
        /// </summary>
        public static string[] AccessPrivilege = { "access-equipment", "admin", "fabric-equipment" };

        public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[]{}, new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta HwVerMeta = new AciPropertyMeta("HwVer", "hwVer", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 512, null, new string[]{}, new string[]{"0-4294967295"});

        /// <summary>
        /// Id is the only property marked Naming. Here it allows the full 0-4294967295 range,
        /// unlike the 1-64 given for EqptNSlot's id.
        /// </summary>
        public static readonly AciPropertyMeta IdMeta = new AciPropertyMeta("Id", "id", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[]{}, new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta MacBMeta = new AciPropertyMeta("MacB", "macB", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 512, null, new string[]{}, new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta MacLMeta = new AciPropertyMeta("MacL", "macL", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});

        /// <summary>
        /// The pattern describes a four-digit year, two-digit month and day, a T, then hour, minute
        /// and second. These may be followed by a three-digit fraction and an offset introduced by
        /// +. ModTsMeta and UpTsMeta use the same pattern.
        /// </summary>
        public static readonly AciPropertyMeta MfgTmMeta = new AciPropertyMeta("MfgTm", "mfgTm", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{"defaultValue", "not-applicable"}, new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{"defaultValue", "never"}, new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta ModelMeta = new AciPropertyMeta("Model", "model", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 512, null, new string[]{}, new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{"0-4294967295"});

        /// <summary>
        /// The only meta here whose range is 0-256 rather than 0-4294967295.
        /// </summary>
        public static readonly AciPropertyMeta NumPMeta = new AciPropertyMeta("NumP", "numP", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"defaultValue"}, new string[]{"0-256"});

        /// <summary>
        /// Lists twenty state names. The field itself is a plain string, so LoadFromXml accepts any
        /// text for operSt.
        /// </summary>
        public static readonly AciPropertyMeta OperStMeta = new AciPropertyMeta("OperSt", "operSt", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"absent", "defaultValue", "dnld", "err-pwr-down", "fail", "ha-seq-fail", "init", "inserted", "mismatch", "offline", "online", "present", "pwr-down", "pwr-up", "reg-failure", "removed", "srg-fail", "testing", "unknown", "upg"}, new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta PwrStMeta = new AciPropertyMeta("PwrSt", "pwrSt", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"defaultValue", "deny", "multi-boot-fail", "off", "on", "unknown"}, new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta RdStMeta = new AciPropertyMeta("RdSt", "rdSt", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"active", "defaultValue", "standby", "unknown"}, new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta RevMeta = new AciPropertyMeta("Rev", "rev", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 512, null, new string[]{}, new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta SerMeta = new AciPropertyMeta("Ser", "ser", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});

        /// <summary>
        /// Status and Descr are the only properties marked ReadWrite. The pattern allows up to
        /// three of created, modified and deleted joined by commas, such as created,modified.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[]{}, new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta SwCIdMeta = new AciPropertyMeta("SwCId", "swCId", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta TypeMeta = new AciPropertyMeta("Type", "type", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"defaultValue", "extchcard", "fabriccard", "fan-tray", "linecard", "power-supply", "supervisor", "sysctrlcard", "unknown"}, new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta UpTsMeta = new AciPropertyMeta("UpTs", "upTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{}, new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta VendorMeta = new AciPropertyMeta("Vendor", "vendor", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 512, null, new string[]{}, new string[]{"0-4294967295"});

        /// <summary>
        /// Holds the class name, XML name, rn pattern, access type, fifteen child class names, the
        /// privileges, and twenty-three property metas. The property metas are listed
        /// alphabetically.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("EqptNic", "eqptNic", "nic-{id}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[]{"EqptAsic", "EqptCPU", "EqptDimm", "EqptExtAP", "EqptFlash", "EqptFpga", "EqptObfl", "EqptRsMonPolModulePolCons", "EqptSensor", "FaultCounts", "FaultInst", "HealthInst", "TagAliasDelInst", "TagAliasInst", "TagInst"}, new string[]{"access-equipment", "admin", "fabric-equipment"}, new AciPropertyMeta[]{DescrMeta, DnMeta, HwVerMeta, IdMeta, LcOwnMeta, MacBMeta, MacLMeta, MfgTmMeta, ModTsMeta, ModelMeta, MonPolDnMeta, NumPMeta, OperStMeta, PwrStMeta, RdStMeta, RevMeta, RnMeta, SerMeta, StatusMeta, SwCIdMeta, TypeMeta, UpTsMeta, VendorMeta});
        #region ##GENERATED

        private string childAction;
        private string descr;
        private string hwVer;
        private uint id;
        private string lcOwn;
        private string macB;
        private ushort macL;
        private string mfgTm;
        private string modTs;
        private string model;
        private string monPolDn;
        private string numP;
        private string operSt;
        private string pwrSt;
        private string rdSt;
        private string rev;
        private string ser;
        private uint swCId;
        private string type;
        private string upTs;
        private string vendor;

        /// <summary>
        /// The value MarkDirty assigns to dirtyMask0.
        /// </summary>
        private const uint FLD_MASK0 = (uint)15;
        #endregion
    }
}
