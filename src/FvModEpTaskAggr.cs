/*
 * Models one read-only aggregate record named by aggrDn, holding epCount, lcOwn, modTs and txId,
 * and converts it to and from XML. LoadFromXml copies an element's attributes into the fields and
 * files unknown or unparsable ones under xtraProperty. It then builds each nested element as a
 * child object through ClassFactory. WriteXml emits the same attribute names in alphabetical
 * order, recovers rn from dn when rn is empty, and writes the children last. MakeRn and the static
 * metadata describe how the object is named and typed.
 */
using Calranex.Aci; 
using System; 
using System.Linq;
using System.Collections.Generic;
using System.Xml;
using System.Text.RegularExpressions;

namespace Calranex.Aci {
    /// <summary>
    /// Every public member is a getter. The fields change only through LoadFromXml, and aggrDn also
    /// through the naming constructor.
    /// </summary>
    public class FvModEpTaskAggr : ManagedObject {
        #region Properties
        /// <summary>
        /// MakeRn wraps aggrDn in square brackets, so it may contain slashes without splitting the
        /// relative name.
        /// </summary>
        String aggrDn;
        String childAction;
        String epCount;
        String lcOwn;
        String modTs;
        /// <summary>
        /// txId is the only numeric field and stays 0 until a txId attribute parses; the string
        /// fields stay null until read.
        /// </summary>
        UInt64 txId;

        public string AggrDn { // [access=naming]
            get {
                return aggrDn;
            }
        }

        protected internal string ChildAction { // [access=internal]
            get {
                return childAction;
            }
        }

        public string EpCount { // [access=read-only][optional-nc=False][optional=True]
            get {
                return epCount;
            }
        }

        public string LcOwn { // [access=read-only][optional-nc=False][optional=True]
            get {
                return lcOwn;
            }
        }

        public string ModTs { // [access=read-only][optional-nc=False][optional=True]
            get {
                return modTs;
            }
        }

        public UInt64 TxId { // [access=read-only][optional-nc=False][optional=True]
            get {
                return txId;
            }
        }

        #endregion // Properties
        /// <summary>
        /// 0x1|0x2|0x4|0x8 = 0xF (15), the four lowest bits. MarkDirty assigns this whole mask to
        /// dirtyMask0 at once.
        /// </summary>
        const UInt32 FLD_MASK0 = (UInt32)(0x00000001|0x00000002|0x00000004|0x00000008);
        static Dictionary<string, int> propertyIndex;
        public FvModEpTaskAggr() { }
        /// <summary>
        /// pMo must not be null: after recording it as parent, the constructor calls
        /// pMo.AddManagedObject, which dereferences it.
        /// </summary>
        public FvModEpTaskAggr(ManagedObject pMo) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
        /// <summary>
        /// Attaches to pMo as the one-argument constructor does, then sets aggrDn; with aggrDn "x",
        /// MakeRn afterwards returns "modaggr-[x]".
        /// </summary>
        public FvModEpTaskAggr(ManagedObject pMo, String aggrDn) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
            this.aggrDn = aggrDn;
        }
        public override void MarkDirty() { dirtyMask0 = FLD_MASK0; }
        /// <summary>
        /// The child is appended as is, and unlike in the constructors no parent link is set. The
        /// cast throws InvalidCastException for an object that is not an AciBase.
        /// </summary>
        public void AddChild(ManagedObject mo) { child.Add((AciBase)mo); }
        public override void WriteXml(XmlWriter w, WriteXmlOption option=WriteXmlOption.All) { WriteXml(w, "fvModEpTaskAggr", option); }
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option=WriteXmlOption.All) {
            // Under Dirty, a clean object writes nothing, not even an empty element, so its
            // children are skipped as well.
            if(option == WriteXmlOption.Dirty && !IsDirty()) return;
            w.WriteStartElement(localName);
            // Attributes are written only when option is All; any other option
            // yields a bare element that still carries its children.
            if(option == WriteXmlOption.All) w.WriteAttributeString("aggrDn", aggrDn);
            if(option == WriteXmlOption.All) w.WriteAttributeString("childAction", childAction);
            if(option == WriteXmlOption.All) w.WriteAttributeString("dn", dn);
            if(option == WriteXmlOption.All) w.WriteAttributeString("epCount", epCount);
            if(option == WriteXmlOption.All) w.WriteAttributeString("lcOwn", lcOwn);
            if(option == WriteXmlOption.All) w.WriteAttributeString("modTs", modTs);
            // When rn is empty, the regex strips dn up to its last '/' that lies outside square
            // brackets, tracking bracket depth with the balancing group d. For example,
            // "uni/tn-a/modaggr-[uni/x]" gives "modaggr-[uni/x]", because the slash inside the
            // brackets is at depth 1 and cannot end the match.
            if(option == WriteXmlOption.All) w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn)?Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", ""): rn);
            if(option == WriteXmlOption.All) w.WriteAttributeString("status", status);
            if(option == WriteXmlOption.All) w.WriteAttributeString("txId", XmlConvert.ToString(txId));
            childWriteXml(w, option);
            w.WriteEndElement();
        }
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle=null) {
            // IsEmptyElement is read before MoveToNextAttribute moves the reader onto attributes,
            // where it no longer describes the element.
            bool isEmpty = r.IsEmptyElement;
            SetHandle(Acihandle);
            while (r.MoveToNextAttribute()) {
                try {
                    switch (r.Name) {
                        case "aggrDn":
                            aggrDn = r.Value;
                            break;
                        case "childAction":
                            childAction = r.Value;
                            break;
                        case "dn":
                            dn = r.Value;
                            break;
                        case "epCount":
                            epCount = r.Value;
                            break;
                        case "lcOwn":
                            lcOwn = r.Value;
                            break;
                        case "modTs":
                            modTs = r.Value;
                            break;
                        case "rn":
                            // An empty rn falls back to dn as read so far, so it draws on this
                            // element's dn only if the dn attribute came earlier.
                            rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn)?Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", ""): r.Value;
                            break;
                        case "status":
                            status = r.Value;
                            break;
                        case "txId":
                            // Text that is not a valid unsigned 64-bit number throws here; the
                            // catch below keeps it as text and leaves txId unchanged.
                            txId = XmlConvert.ToUInt64(r.Value);
                            break;

                        default:
                            // Unknown attributes are kept by their name with the first letter
                            // upper-cased.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch {
                    // Any exception from the switch stores the raw value under the upper-cased
                    // name, so txId="abc" is kept as "abc" under "TxId". The indexer overwrites
                    // instead of adding.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            if (isEmpty) return;
            // Each nested element is created by name, added to child before it loads, and reads
            // its own subtree with the same handle. Text and other non-element nodes are skipped,
            // and the first EndElement met at this level ends the loop.
            while(r.Read()){
                if(r.NodeType == XmlNodeType.EndElement) break;
                if(r.NodeType != XmlNodeType.Element) continue;
                AciBase el = ClassFactory.CreateObject(r.Name);
                child.Add(el);
                el.LoadFromXml(r, Acihandle);
            }
        }
        public override string MakeRn() {
            // With aggrDn "uni/tn-a" this returns "modaggr-[uni/tn-a]"; a null aggrDn gives
            // "modaggr-[]".
            return string.Format("modaggr-[{0}]", aggrDn);
        }
        public string MakePDn() {
            // Returns the constant "aggrCont" whatever the object's state.
            return string.Format("aggrCont");
        }
        // ACI Meta-data programming.
        public static string[] AccessPrivilege = new string[] { "admin", };
        /// <summary>
        /// Each property meta pairs the C# name with the XML attribute name and records the value
        /// type and access kind; aggrDn alone is Naming.
        /// </summary>
        public static readonly AciPropertyMeta AggrDnMeta = new AciPropertyMeta("AggrDn", "aggrDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta EpCountMeta = new AciPropertyMeta("EpCount", "epCount", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue" }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" }, new string[] { "0-4294967295" });
        /// <summary>
        /// modTs follows a date-time pattern: a four-digit year, month 01–12, day 00–31, 'T', hour
        /// 00–23, minutes and seconds 00–59, an optional three-digit fraction and an optional
        /// '+hh:mm' offset.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });
        /// <summary>
        /// status may hold up to three of created, modified and deleted separated by commas, such
        /// as "created,modified". It is the only ReadWrite property here.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta TxIdMeta = new AciPropertyMeta("TxId", "txId", typeof(UInt64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });

        /// <summary>
        /// Meta binds the class name, the element name fvModEpTaskAggr, the rn pattern that MakeRn
        /// follows, the OutputOnly access kind and the eight property metas above; childAction has
        /// no meta of its own.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("FvModEpTaskAggr", "fvModEpTaskAggr", "modaggr-{[AggrDn]}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] { "FaultInst", "FvModEpDef" }, new string[] { "admin", }, new AciPropertyMeta[] { AggrDnMeta, DnMeta, EpCountMeta, LcOwnMeta, ModTsMeta, RnMeta, StatusMeta, TxIdMeta });
    }
}
