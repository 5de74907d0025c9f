/*
 * Two managed-object classes hold equipment records as read-only fields that are filled from XML
 * attributes and written back as XML attributes. Static AciPropertyMeta instances describe each
 * property's XML name, type, access kind and allowed pattern, values or range, and one AciMoMeta
 * per class gathers them with the rn pattern and privileges. LoadFromXml reads the attributes of
 * the current element into fields and keeps unknown or unparsable ones as text in xtraProperty. It
 * then creates each nested element through ClassFactory, adds it to child and recurses into it.
 * WriteXml emits the same attributes and hands nested output to childWriteXml, and both directions
 * derive rn from dn with one regex when rn is empty.
 */
using System;
using System.Xml;
using System.Text.RegularExpressions;

namespace Calranex.Aci {
//EqptExtCh__________________________________________________
public class EqptExtCh : ManagedObject
{
    /// <summary>
    /// Lists the same three privilege names that Meta passes as its privileges; as a public static
    /// array it is shared by every instance, and callers can replace its elements.
    /// </summary>
    public static string[] AccessPrivilege = { "access-equipment", "admin", "fabric-equipment" };

    /// <summary>
    /// Leaves every field at its default, null strings and id 0, so MakeRn gives "extch-0" until
    /// LoadFromXml sets id.
    /// </summary>
    public EqptExtCh()
        : base() {}

    /// <summary>
    /// Sets pMo as the parent before registering this object in pMo's collection, so the link
    /// already exists when the parent receives it; with a null pMo construction fails.
    /// </summary>
    public EqptExtCh(ManagedObject pMo)
        : base () { SetParentManagedObject(pMo); pMo.AddManagedObject(this); }

    /// <summary>
    /// Assigns FLD_MASK0 to dirtyMask0 rather than combining it with the current value, so any
    /// earlier mask value is replaced.
    /// </summary>
    public override void MarkDirty() { dirtyMask0=FLD_MASK0; }

        /// <summary>
        /// childAction is read from and written to XML like the other fields, but no
        /// AciPropertyMeta in Meta describes it, and its getter is visible only to derived types
        /// and this assembly.
        /// </summary>
        private string childAction; protected internal string ChildAction { get { return childAction; }}
        public string Descr { get { return descr; } }
        public string ExtChSt { get { return extChSt; } }
        /// <summary>
        /// id is the only numeric field in this class; LoadFromXml parses it with
        /// XmlConvert.ToUInt32, and MakeRn builds rn from it.
        /// </summary>
        public uint Id { get { return id; } }
        public string MacAddr { get { return macAddr; } }
        public string MfgTm { get { return mfgTm; } }
        public string ModTs { get { return modTs; } }
        public string Model { get { return model; } }
        public string MonPolDn { get { return monPolDn; } }
        /// <summary>
        /// NumMacs and NumUplinkP stay strings even though their metas carry numeric ranges, so
        /// loaded text is stored as it arrives and is never range-checked in this class.
        /// </summary>
        public string NumMacs { get { return numMacs; } }
        public string NumUplinkP { get { return numUplinkP; } }
        public string PartNum { get { return partNum; } }
        public string Rev { get { return rev; } }
        public string Ser { get { return ser; } }
        public string Vendor { get { return vendor; } }

        /// <summary>
        /// Backing fields are assigned only in LoadFromXml; there are no setters, so after a load
        /// they change only through another load.
        /// </summary>
        private string descr;

        private string extChSt;

        private uint id;

        private string macAddr;

        private string mfgTm;

        private string modTs;

        private string model;

        private string monPolDn;

        private string numMacs;

        private string numUplinkP;

        private string partNum;

        private string rev;

        private string ser;

        private string vendor;

        private const uint FLD_MASK0 = (uint)15u;

        /// <summary>
        /// Descr and Status are the only ReadWrite properties; this pattern accepts up to 128
        /// characters drawn from letters, digits, space and the listed punctuation, which includes
        /// the empty string.
        /// </summary>
        public static readonly AciPropertyMeta DescrMeta =
            new AciPropertyMeta (
              "Descr",
              "descr",
              typeof(string),
              _VersionMeta.Version102j,
              AciPropertyMeta.AccessType.ReadWrite,
              null,
              null,
              "[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,128}",
              new string[] {},
              new string[] {"0-4294967295"}
            );

        public static readonly AciPropertyMeta DnMeta =
            new AciPropertyMeta (
              "Dn",
              "dn",
              typeof(string),
              _VersionMeta.Version102j,
              AciPropertyMeta.AccessType.ReadOnly,
              (uint?)0u,
              (uint?)256u,
              null,
              new string[] {},
              new string[] {"0-4294967295"}
            );

        /// <summary>
        /// ExtChSt has no pattern, only the listed state names, and LoadFromXml stores whatever
        /// text arrives without checking it against this list.
        /// </summary>
        public static readonly AciPropertyMeta ExtChStMeta =
            new AciPropertyMeta (
              "ExtChSt",
              "extChSt",
              typeof(string),
              _VersionMeta.Version102j,
              AciPropertyMeta.AccessType.ReadOnly,
              null,
              null,
              null,
              new string[] {"ExtChTypeMismatch", "aaUpgFail", "aaUpgIdle", "aaUpgOver", "aaUpgRdy", "aaVersMismatch", "chkInsSeq", "chkUpgSeq", "connected", "defaultValue", "discovered", "failed", "hlUpgFail", "hlUpgIdle", "hlUpgSeq", "imgDld", "initializing", "offReq", "offSeq", "offline", "onlSeq", "online", "ready", "reg", "regDone", "removed", "svStates", "unknown"},
              new string[] {"0-4294967295"}
            );

        /// <summary>
        /// Id is the only Naming property and fills the {id} slot of Meta's "extch-{id}" pattern;
        /// its range is 101-199, but LoadFromXml accepts any value XmlConvert.ToUInt32 can parse,
        /// such as 250.
        /// </summary>
        public static readonly AciPropertyMeta IdMeta =
            new AciPropertyMeta (
              "Id",
              "id",
              typeof(uint),
              _VersionMeta.Version102j,
              AciPropertyMeta.AccessType.Naming,
              null,
              null,
              null,
              new string[] {},
              new string[] {"101-199"}
            );

        public static readonly AciPropertyMeta MacAddrMeta =
            new AciPropertyMeta (
              "MacAddr",
              "macAddr",
              typeof(string),
              _VersionMeta.Version102j,
              AciPropertyMeta.AccessType.ReadOnly,
              (uint?)0u,
              (uint?)512u,
              null,
              new string[] {},
              new string[] {"0-4294967295"}
            );

        /// <summary>
        /// The pattern describes a timestamp: four-digit year, month 01-12, a two-digit day,
        /// 24-hour time with seconds, an optional three-digit fraction and an optional offset
        /// written with a plus sign; "not-applicable" is listed alongside it.
        /// </summary>
        public static readonly AciPropertyMeta MfgTmMeta =
            new AciPropertyMeta (
              "MfgTm",
              "mfgTm",
              typeof(string),
              _VersionMeta.Version102j,
              AciPropertyMeta.AccessType.ReadOnly,
              null,
              null,
              "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?",
              new string[] {"defaultValue", "not-applicable"},
              new string[] {"0-4294967295"}
            );

        /// <summary>
        /// Uses the same timestamp pattern as MfgTm, with "never" listed in place of
        /// "not-applicable".
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta =
            new AciPropertyMeta (
              "ModTs",
              "modTs",
              typeof(string),
              _VersionMeta.Version102j,
              AciPropertyMeta.AccessType.ReadOnly,
              null,
              null,
              "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?",
              new string[] {"defaultValue", "never"},
              new string[] {"0-4294967295"}
            );

        public static readonly AciPropertyMeta ModelMeta =
            new AciPropertyMeta (
              "Model",
              "model",
              typeof(string),
              _VersionMeta.Version102j,
              AciPropertyMeta.AccessType.ReadOnly,
              (uint?)0u,
              (uint?)512u,
              null,
              new string[] {},
              new string[] {"0-4294967295"}
            );

        public static readonly AciPropertyMeta MonPolDnMeta =
            new AciPropertyMeta (
              "MonPolDn",
              "monPolDn",
              typeof(string),
              _VersionMeta.Version102j,
              AciPropertyMeta.AccessType.ReadOnly,
              (uint?)0u,
              (uint?)256u,
              null,
              new string[] {},
              new string[] {"0-4294967295"}
            );

        /// <summary>
        /// The range 1-128 belongs to a property that the class keeps as a string, so no parse step
        /// applies it.
        /// </summary>
        public static readonly AciPropertyMeta NumMacsMeta =
            new AciPropertyMeta (
              "NumMacs",
              "numMacs",
              typeof(string),
              _VersionMeta.Version102j,
              AciPropertyMeta.AccessType.ReadOnly,
              null,
              null,
              null,
              new string[] {"defaultValue"},
              new string[] {"1-128"}
            );

        /// <summary>
        /// The range 4-32 applies to a string property as well and is not enforced when loading.
        /// </summary>
        public static readonly AciPropertyMeta NumUplinkPMeta =
            new AciPropertyMeta (
              "NumUplinkP",
              "numUplinkP",
              typeof(string),
              _VersionMeta.Version102j,
              AciPropertyMeta.AccessType.ReadOnly,
              null,
              null,
              null,
              new string[] {"defaultValue"},
              new string[] {"4-32"}
            );

        public static readonly AciPropertyMeta PartNumMeta =
            new AciPropertyMeta (
              "PartNum",
              "partNum",
              typeof(string),
              _VersionMeta.Version102j,
              AciPropertyMeta.AccessType.ReadOnly,
              (uint?)0u,
              (uint?)512u,
              null,
              new string[] {},
              new string[] {"0-4294967295"}
            );

        public static readonly AciPropertyMeta RevMeta =
            new AciPropertyMeta (
              "Rev",
              "rev",
              typeof(string),
              _VersionMeta.Version102j,
              AciPropertyMeta.AccessType.ReadOnly,
              (uint?)0u,
              (uint?)512u,
              null,
              new string[] {},
              new string[] {"0-4294967295"}
            );

        public static readonly AciPropertyMeta RnMeta =
            new AciPropertyMeta (
              "Rn",
              "rn",
              typeof(string),
              _VersionMeta.Version102j,
              AciPropertyMeta.AccessType.ReadOnly,
              (uint?)0u,
              (uint?)256u,
              null,
              new string[] {},
              new string[] {"0-4294967295"}
            );

        public static readonly AciPropertyMeta SerMeta =
            new AciPropertyMeta (
              "Ser",
              "ser",
              typeof(string),
              _VersionMeta.Version102j,
              AciPropertyMeta.AccessType.ReadOnly,
              null,
              null,
              null,
              new string[] {},
              new string[] {"0-4294967295"}
            );

        /// <summary>
        /// The pattern accepts up to three comma-joined words from created, modified and deleted,
        /// for example "created,modified" or "deleted", and also the empty string.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta =
            new AciPropertyMeta (
              "Status",
              "status",
              typeof(string),
              _VersionMeta.Version102j,
              AciPropertyMeta.AccessType.ReadWrite,
              null,
              null,
              "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}",
              new string[] {},
              new string[] {"0-4294967295"}
            );

        public static readonly AciPropertyMeta VendorMeta =
            new AciPropertyMeta (
              "Vendor",
              "vendor",
              typeof(string),
              _VersionMeta.Version102j,
              AciPropertyMeta.AccessType.ReadOnly,
              (uint?)0u,
              (uint?)512u,
              null,
              new string[] {},
              new string[] {"0-4294967295"}
            );

    /// <summary>
    /// Ties the class name, the XML element name "eqptExtCh" and the rn pattern "extch-{id}" to the
    /// 17 property metas; the nine child class names listed here are not consulted by LoadFromXml,
    /// which adds whatever ClassFactory builds.
    /// </summary>
    public static readonly AciMoMeta Meta =  new AciMoMeta (
        "EqptExtCh", "eqptExtCh", "extch-{id}", _VersionMeta.Version102j,
          AciMoMeta.AccessType.OutputOnly,
          new string[] { "EqptExtChCardSlot", "EqptExtChLocLed", "EqptFtSlot", "EqptPsuSlot", "EqptSpromBP", "EqptSpromSup", "FaultCounts", "FirmwareExtChRunning", "HealthInst" }, // children
          new string[] { "access-equipment", "admin", "fabric-equipment" }, // privileges
          new AciPropertyMeta[] {
            DescrMeta, DnMeta, ExtChStMeta, IdMeta, MacAddrMeta, MfgTmMeta, ModTsMeta, ModelMeta, MonPolDnMeta, NumMacsMeta, NumUplinkPMeta, PartNumMeta, RevMeta, RnMeta, SerMeta, StatusMeta, VendorMeta
          } 
    );

    /// <summary>
    /// Only appends to child; unlike the constructor that takes a parent, it does not call
    /// SetParentManagedObject on mo.
    /// </summary>
    public void AddChild(ManagedObject mo) { child.Add(mo); }

    /// <summary>
    /// Writes under the element name "eqptExtCh"; the overload below lets a caller write the same
    /// content under another element name.
    /// </summary>
    public override void WriteXml(XmlWriter w, WriteXmlOption option=WriteXmlOption.All) {
        WriteXml(w, "eqptExtCh", option);
    }
    public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option=WriteXmlOption.All) {
        // In Dirty mode an object whose IsDirty() is false writes nothing at all, not even its
        // children.
        if ((option == WriteXmlOption.Dirty) && !IsDirty()) return;
        // In Dirty mode a dirty object still opens its element, but every attribute line below is
        // skipped, so only the output of childWriteXml lands inside it.
        w.WriteStartElement(localName);
        if (option == WriteXmlOption.All) w.WriteAttributeString("childAction", childAction);
        if (option == WriteXmlOption.All) w.WriteAttributeString("descr", descr);
        if (option == WriteXmlOption.All) w.WriteAttributeString("dn", dn);
        if (option == WriteXmlOption.All) w.WriteAttributeString("extChSt", extChSt);
        // XmlConvert writes plain digits, for example 101 becomes "101", which is the form
        // XmlConvert.ToUInt32 reads back in LoadFromXml.
        if (option == WriteXmlOption.All) w.WriteAttributeString("id", XmlConvert.ToString(id));
        if (option == WriteXmlOption.All) w.WriteAttributeString("macAddr", macAddr);
        if (option == WriteXmlOption.All) w.WriteAttributeString("mfgTm", mfgTm);
        if (option == WriteXmlOption.All) w.WriteAttributeString("modTs", modTs);
        if (option == WriteXmlOption.All) w.WriteAttributeString("model", model);
        if (option == WriteXmlOption.All) w.WriteAttributeString("monPolDn", monPolDn);
        if (option == WriteXmlOption.All) w.WriteAttributeString("numMacs", numMacs);
        if (option == WriteXmlOption.All) w.WriteAttributeString("numUplinkP", numUplinkP);
        if (option == WriteXmlOption.All) w.WriteAttributeString("partNum", partNum);
        if (option == WriteXmlOption.All) w.WriteAttributeString("rev", rev);
        // When rn is empty but dn is set, the regex greedily takes the longest prefix ending in a
        // '/' outside square brackets, tracking depth with the balancing group d, and removes it.
        // "topology/pod-1/node-101/sys/extch-101" gives "extch-101", and "a/b-[x/y]" gives
        // "b-[x/y]". Only the written value changes; the rn field stays empty.
        if (option == WriteXmlOption.All) w.WriteAttributeString("rn", (String.IsNullOrEmpty(rn) && !String.IsNullOrEmpty(dn))?Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", ""):rn);
        if (option == WriteXmlOption.All) w.WriteAttributeString("ser", ser);
        if (option == WriteXmlOption.All) w.WriteAttributeString("status", status);
        if (option == WriteXmlOption.All) w.WriteAttributeString("vendor", vendor);
        // Children are written after all attributes and before the end tag, and receive the same
        // option.
        childWriteXml(w, option);
        w.WriteEndElement();
    }

    /// <summary>
    /// Expects the reader on the element itself; it reads all attributes, then nested elements up
    /// to the matching end tag, leaving the reader on that end tag, or on the element or its last
    /// attribute when the element is empty.
    /// </summary>
    public override void LoadFromXml(XmlReader r, AciHandle Acihandle=null) {
        // Captured before the attribute loop because once the reader sits on an attribute node
        // IsEmptyElement no longer describes the element.
        bool isEmpty = r.IsEmptyElement;
        // The same handle is later passed to every nested child's LoadFromXml.
        SetHandle(Acihandle);
        while (r.MoveToNextAttribute()) {
            // Any exception from a case, such as "abc" or "-5" for id, is caught below and the raw
            // text kept in xtraProperty, while the field keeps its previous value.
            try {
                switch (r.Name) {
                    case "childAction":
                        childAction =  r.Value;
                        break;
                    case "descr":
                        descr =  r.Value;
                        break;
                    case "dn":
                        dn =  r.Value;
                        break;
                    case "extChSt":
                        extChSt =  r.Value;
                        break;
                    case "id":
                        // ToUInt32 checks the format and the 0-4294967295 range only, not IdMeta's
                        // 101-199.
                        id = XmlConvert.ToUInt32( r.Value );
                        break;
                    case "macAddr":
                        macAddr =  r.Value;
                        break;
                    case "mfgTm":
                        mfgTm =  r.Value;
                        break;
                    case "modTs":
                        modTs =  r.Value;
                        break;
                    case "model":
                        model =  r.Value;
                        break;
                    case "monPolDn":
                        monPolDn =  r.Value;
                        break;
                    case "numMacs":
                        numMacs =  r.Value;
                        break;
                    case "numUplinkP":
                        numUplinkP =  r.Value;
                        break;
                    case "partNum":
                        partNum =  r.Value;
                        break;
                    case "rev":
                        rev =  r.Value;
                        break;
                    case "rn":
                        // rn is derived from dn here only when dn was read earlier in the same
                        // element, because attributes are visited in document order; with rn=""
                        // placed before dn, rn stays empty and WriteXml derives it at output time
                        // instead.
                        rn =  String.IsNullOrEmpty( r.Value ) && !String.IsNullOrEmpty( dn ) ? Regex.Replace( dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "" ) : r.Value;
                        break;
                    case "ser":
                        ser =  r.Value;
                        break;
                    case "status":
                        status =  r.Value;
                        break;
                    case "vendor":
                        vendor =  r.Value;
                        break;
                    default:
                        // Attribute names without a case are kept as text under the key
                        // Utils.FirstCharUpper makes from the name; if Add throws, the catch block
                        // records the value instead.
                        xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                        break;
                }
            }
            catch {
                // Records the raw attribute text under the same key form as the default case, so a
                // value that failed to parse or be added is still kept as text.
                xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
            }
        }
        // An empty element has no content of its own, so reading further would move past it into
        // the parent's nodes.
        if (isEmpty) return;
        // Relies on each child's LoadFromXml, as in this class, leaving the reader on that child's
        // end tag, so the first EndElement met here is this element's own; text, whitespace and
        // comment nodes are skipped.
        while (r.Read()) {
            if (r.NodeType == XmlNodeType.EndElement) return;
            if (r.NodeType != XmlNodeType.Element) continue;
            // ClassFactory chooses the type from the element name; the child is added to child
            // before loading, so it remains in the list even if its own load throws.
            AciBase child = ClassFactory.CreateObject(r.Name);
                this.child.Add(child);
                child.LoadFromXml(r, Acihandle);
        } //while
    } //method
    /// <summary>
    /// Builds rn from id alone, for example id 101 gives "extch-101", the form Meta's "extch-{id}"
    /// names and the same segment the rn regex cuts from the end of a dn.
    /// </summary>
    public override string MakeRn() {
        return String.Format(@"extch-{0}", id.ToString());
    }
    /// <summary>
    /// Returns the fixed text "sys" regardless of id or dn; String.Format with no placeholders
    /// returns its format text as is.
    /// </summary>
    public string MakePDn() {
        return String.Format(@"sys");
    }
} // EqptExtCh


//EqptExtChCPU__________________________________________________
public class EqptExtChCPU : ManagedObject
{
    /// <summary>
    /// Lists the same three privilege names as this class's Meta and is shared by every instance.
    /// </summary>
    public static string[] AccessPrivilege = { "access-equipment", "admin", "fabric-equipment" };

    /// <summary>
    /// Leaves id and thrds at 0 and the strings null, so MakeRn gives "extchcpu-0" until id is
    /// loaded.
    /// </summary>
    public EqptExtChCPU()
        : base() {}

    /// <summary>
    /// Sets pMo as the parent and then registers this object with it, in the same order as
    /// EqptExtCh.
    /// </summary>
    public EqptExtChCPU(ManagedObject pMo)
        : base () { SetParentManagedObject(pMo); pMo.AddManagedObject(this); }

    /// <summary>
    /// Replaces dirtyMask0 with FLD_MASK0 instead of combining it with the current value.
    /// </summary>
    public override void MarkDirty() { dirtyMask0=FLD_MASK0; }

        public string Arch { get { return arch; } }
        /// <summary>
        /// Like EqptExtCh, childAction has no meta in Meta and its getter is limited to derived
        /// types and this assembly.
        /// </summary>
        protected internal string ChildAction { get { return childAction; }}
        public string Cores { get { return cores; } }
        public string CoresEn { get { return coresEn; } }
        public string Descr { get { return descr; } }
        public uint Id { get { return id; } }
        public string MfgTm { get { return mfgTm; } }
        public string ModTs { get { return modTs; } }
        public string Model { get { return model; } }
        public string Rev { get { return rev; } }
        public string Ser { get { return ser; } }
        public string Sock { get { return sock; } }
        public string Speed { get { return speed; } }
        /// <summary>
        /// Thrds is the only ushort field, so LoadFromXml parses it with XmlConvert.ToUInt16 and
        /// rejects negative values or values above 65535.
        /// </summary>
        public ushort Thrds { get { return thrds; } }
        public string Vendor { get { return vendor; } }

        /// <summary>
        /// Backing fields are assigned only by LoadFromXml, as the class has no setters.
        /// </summary>
        private string arch;

        private string childAction;

        private string cores;

        private string coresEn;

        private string descr;

        private uint id;

        private string mfgTm;

        private string modTs;

        private string model;

        private string rev;

        private string ser;

        private string sock;

        private string speed;

        private ushort thrds;

        private string vendor;

        private const uint FLD_MASK0 = (uint)15u;

        /// <summary>
        /// Arch has no pattern, only the values any, x86_32 and x86_64, and loaded text is not
        /// checked against them.
        /// </summary>
        public static readonly AciPropertyMeta ArchMeta =
            new AciPropertyMeta (
              "Arch",
              "arch",
              typeof(string),
              _VersionMeta.Version102j,
              AciPropertyMeta.AccessType.ReadOnly,
              null,
              null,
              null,
              new string[] {"any", "x86_32", "x86_64"},
              new string[] {"0-4294967295"}
            );

        /// <summary>
        /// Cores, CoresEn, Sock and Speed are strings whose only listed value is "unspecified"; any
        /// other text is stored unchanged on load.
        /// </summary>
        public static readonly AciPropertyMeta CoresMeta =
            new AciPropertyMeta (
              "Cores",
              "cores",
              typeof(string),
              _VersionMeta.Version102j,
              AciPropertyMeta.AccessType.ReadOnly,
              null,
              null,
              null,
              new string[] {"unspecified"},
              new string[] {"0-4294967295"}
            );

        public static readonly AciPropertyMeta CoresEnMeta =
            new AciPropertyMeta (
              "CoresEn",
              "coresEn",
              typeof(string),
              _VersionMeta.Version102j,
              AciPropertyMeta.AccessType.ReadOnly,
              null,
              null,
              null,
              new string[] {"unspecified"},
              new string[] {"0-4294967295"}
            );

        public static readonly AciPropertyMeta DescrMeta =
            new AciPropertyMeta (
              "Descr",
              "descr",
              typeof(string),
              _VersionMeta.Version102j,
              AciPropertyMeta.AccessType.ReadWrite,
              null,
              null,
              "[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,128}",
              new string[] {},
              new string[] {"0-4294967295"}
            );

        public static readonly AciPropertyMeta DnMeta =
            new AciPropertyMeta (
              "Dn",
              "dn",
              typeof(string),
              _VersionMeta.Version102j,
              AciPropertyMeta.AccessType.ReadOnly,
              (uint?)0u,
              (uint?)256u,
              null,
              new string[] {},
              new string[] {"0-4294967295"}
            );

        /// <summary>
        /// Id's range is 1-1, so MakeRn normally yields "extchcpu-1", though LoadFromXml accepts
        /// any parsable uint.
        /// </summary>
        public static readonly AciPropertyMeta IdMeta =
            new AciPropertyMeta (
              "Id",
              "id",
              typeof(uint),
              _VersionMeta.Version102j,
              AciPropertyMeta.AccessType.Naming,
              null,
              null,
              null,
              new string[] {},
              new string[] {"1-1"}
            );

        public static readonly AciPropertyMeta MfgTmMeta =
            new AciPropertyMeta (
              "MfgTm",
              "mfgTm",
              typeof(string),
              _VersionMeta.Version102j,
              AciPropertyMeta.AccessType.ReadOnly,
              null,
              null,
              "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?",
              new string[] {"defaultValue", "not-applicable"},
              new string[] {"0-4294967295"}
            );

        public static readonly AciPropertyMeta ModTsMeta =
            new AciPropertyMeta (
              "ModTs",
              "modTs",
              typeof(string),
              _VersionMeta.Version102j,
              AciPropertyMeta.AccessType.ReadOnly,
              null,
              null,
              "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?",
              new string[] {"defaultValue", "never"},
              new string[] {"0-4294967295"}
            );

        public static readonly AciPropertyMeta ModelMeta =
            new AciPropertyMeta (
              "Model",
              "model",
              typeof(string),
              _VersionMeta.Version102j,
              AciPropertyMeta.AccessType.ReadOnly,
              (uint?)0u,
              (uint?)512u,
              null,
              new string[] {},
              new string[] {"0-4294967295"}
            );

        public static readonly AciPropertyMeta RevMeta =
            new AciPropertyMeta (
              "Rev",
              "rev",
              typeof(string),
              _VersionMeta.Version102j,
              AciPropertyMeta.AccessType.ReadOnly,
              (uint?)0u,
              (uint?)512u,
              null,
              new string[] {},
              new string[] {"0-4294967295"}
            );

        public static readonly AciPropertyMeta RnMeta =
            new AciPropertyMeta (
              "Rn",
              "rn",
              typeof(string),
              _VersionMeta.Version102j,
              AciPropertyMeta.AccessType.ReadOnly,
              (uint?)0u,
              (uint?)256u,
              null,
              new string[] {},
              new string[] {"0-4294967295"}
            );

        public static readonly AciPropertyMeta SerMeta =
            new AciPropertyMeta (
              "Ser",
              "ser",
              typeof(string),
              _VersionMeta.Version102j,
              AciPropertyMeta.AccessType.ReadOnly,
              null,
              null,
              null,
              new string[] {},
              new string[] {"0-4294967295"}
            );

        public static readonly AciPropertyMeta SockMeta =
            new AciPropertyMeta (
              "Sock",
              "sock",
              typeof(string),
              _VersionMeta.Version102j,
              AciPropertyMeta.AccessType.ReadOnly,
              null,
              null,
              null,
              new string[] {"unspecified"},
              new string[] {"0-4294967295"}
            );

        public static readonly AciPropertyMeta SpeedMeta =
            new AciPropertyMeta (
              "Speed",
              "speed",
              typeof(string),
              _VersionMeta.Version102j,
              AciPropertyMeta.AccessType.ReadOnly,
              null,
              null,
              null,
              new string[] {"unspecified"},
              new string[] {"0-4294967295"}
            );

        public static readonly AciPropertyMeta StatusMeta =
            new AciPropertyMeta (
              "Status",
              "status",
              typeof(string),
              _VersionMeta.Version102j,
              AciPropertyMeta.AccessType.ReadWrite,
              null,
              null,
              "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}",
              new string[] {},
              new string[] {"0-4294967295"}
            );

        /// <summary>
        /// The meta's type matches the ushort field that LoadFromXml fills through
        /// XmlConvert.ToUInt16.
        /// </summary>
        public static readonly AciPropertyMeta ThrdsMeta =
            new AciPropertyMeta (
              "Thrds",
              "thrds",
              typeof(ushort),
              _VersionMeta.Version102j,
              AciPropertyMeta.AccessType.ReadOnly,
              null,
              null,
              null,
              new string[] {},
              new string[] {"0-4294967295"}
            );

        public static readonly AciPropertyMeta VendorMeta =
            new AciPropertyMeta (
              "Vendor",
              "vendor",
              typeof(string),
              _VersionMeta.Version102j,
              AciPropertyMeta.AccessType.ReadOnly,
              (uint?)0u,
              (uint?)512u,
              null,
              new string[] {},
              new string[] {"0-4294967295"}
            );

    /// <summary>
    /// Meta lists no child classes, yet LoadFromXml still creates and adds an object for every
    /// nested element it meets.
    /// </summary>
    public static readonly AciMoMeta Meta =  new AciMoMeta (
        "EqptExtChCPU", "eqptExtChCPU", "extchcpu-{id}", _VersionMeta.Version102j,
          AciMoMeta.AccessType.OutputOnly,
          new string[] { }, // children
          new string[] { "access-equipment", "admin", "fabric-equipment" }, // privileges
          new AciPropertyMeta[] {
            ArchMeta, CoresMeta, CoresEnMeta, DescrMeta, DnMeta, IdMeta, MfgTmMeta, ModTsMeta, ModelMeta, RevMeta, RnMeta, SerMeta, SockMeta, SpeedMeta, StatusMeta, ThrdsMeta, VendorMeta
          } 
    );

    public void AddChild(ManagedObject mo) { child.Add(mo); }

    public override void WriteXml(XmlWriter w, WriteXmlOption option=WriteXmlOption.All) {
        WriteXml(w, "eqptExtChCPU", option);
    }
    /// <summary>
    /// Same rules as EqptExtCh: Dirty mode writes only a dirty object, and then only the element
    /// and its children without attributes.
    /// </summary>
    public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option=WriteXmlOption.All) {
        if ((option == WriteXmlOption.Dirty) && !IsDirty()) return;
        w.WriteStartElement(localName);
        if (option == WriteXmlOption.All) w.WriteAttributeString("arch", arch);
        if (option == WriteXmlOption.All) w.WriteAttributeString("childAction", childAction);
        if (option == WriteXmlOption.All) w.WriteAttributeString("cores", cores);
        if (option == WriteXmlOption.All) w.WriteAttributeString("coresEn", coresEn);
        if (option == WriteXmlOption.All) w.WriteAttributeString("descr", descr);
        if (option == WriteXmlOption.All) w.WriteAttributeString("dn", dn);
        if (option == WriteXmlOption.All) w.WriteAttributeString("id", XmlConvert.ToString(id));
        if (option == WriteXmlOption.All) w.WriteAttributeString("mfgTm", mfgTm);
        if (option == WriteXmlOption.All) w.WriteAttributeString("modTs", modTs);
        if (option == WriteXmlOption.All) w.WriteAttributeString("model", model);
        if (option == WriteXmlOption.All) w.WriteAttributeString("rev", rev);
        // Same rn derivation as EqptExtCh, for example a dn of "x/extch-101/extchcpu-1" with no rn
        // writes "extchcpu-1".
        if (option == WriteXmlOption.All) w.WriteAttributeString("rn", (String.IsNullOrEmpty(rn) && !String.IsNullOrEmpty(dn))?Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", ""):rn);
        if (option == WriteXmlOption.All) w.WriteAttributeString("ser", ser);
        if (option == WriteXmlOption.All) w.WriteAttributeString("sock", sock);
        if (option == WriteXmlOption.All) w.WriteAttributeString("speed", speed);
        if (option == WriteXmlOption.All) w.WriteAttributeString("status", status);
        // XmlConvert writes thrds as plain digits, for example 8 becomes "8", matching what
        // ToUInt16 parses.
        if (option == WriteXmlOption.All) w.WriteAttributeString("thrds", XmlConvert.ToString(thrds));
        if (option == WriteXmlOption.All) w.WriteAttributeString("vendor", vendor);
        childWriteXml(w, option);
        w.WriteEndElement();
    }

    /// <summary>
    /// Follows the same sequence as EqptExtCh.LoadFromXml: attributes first, then nested elements
    /// until this element's end tag.
    /// </summary>
    public override void LoadFromXml(XmlReader r, AciHandle Acihandle=null) {
        bool isEmpty = r.IsEmptyElement;
        SetHandle(Acihandle);
        while (r.MoveToNextAttribute()) {
            try {
                switch (r.Name) {
                    case "arch":
                        arch =  r.Value;
                        break;
                    case "childAction":
                        childAction =  r.Value;
                        break;
                    case "cores":
                        cores =  r.Value;
                        break;
                    case "coresEn":
                        coresEn =  r.Value;
                        break;
                    case "descr":
                        descr =  r.Value;
                        break;
                    case "dn":
                        dn =  r.Value;
                        break;
                    case "id":
                        // A value such as "x" or "-1" throws in ToUInt32; the catch keeps it as
                        // text and id keeps its previous value.
                        id = XmlConvert.ToUInt32( r.Value );
                        break;
                    case "mfgTm":
                        mfgTm =  r.Value;
                        break;
                    case "modTs":
                        modTs =  r.Value;
                        break;
                    case "model":
                        model =  r.Value;
                        break;
                    case "rev":
                        rev =  r.Value;
                        break;
                    case "rn":
                        // Derives rn from dn only if dn appeared earlier among the attributes;
                        // otherwise an empty rn stays empty until WriteXml derives it.
                        rn =  String.IsNullOrEmpty( r.Value ) && !String.IsNullOrEmpty( dn ) ? Regex.Replace( dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "" ) : r.Value;
                        break;
                    case "ser":
                        ser =  r.Value;
                        break;
                    case "sock":
                        sock =  r.Value;
                        break;
                    case "speed":
                        speed =  r.Value;
                        break;
                    case "status":
                        status =  r.Value;
                        break;
                    case "thrds":
                        // A value such as "70000" is out of ushort range and throws, so it ends up
                        // as text in xtraProperty and thrds is unchanged.
                        thrds = XmlConvert.ToUInt16( r.Value );
                        break;
                    case "vendor":
                        vendor =  r.Value;
                        break;
                    default:
                        // Unknown attribute names go to xtraProperty under the key made by
                        // Utils.FirstCharUpper, with the catch block as the fallback if Add
                        // throws.
                        xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                        break;
                }
            }
            catch {
                xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
            }
        }
        // Stops here for an empty element so the reader does not move into the parent's content.
        if (isEmpty) return;
        while (r.Read()) {
            if (r.NodeType == XmlNodeType.EndElement) return;
            if (r.NodeType != XmlNodeType.Element) continue;
            // Adds the child before loading it, and passes the same handle down, as in EqptExtCh.
            AciBase child = ClassFactory.CreateObject(r.Name);
                this.child.Add(child);
                child.LoadFromXml(r, Acihandle);
        } //while
    } //method
    /// <summary>
    /// Builds rn from id, for example id 1 gives "extchcpu-1", matching Meta's "extchcpu-{id}".
    /// </summary>
    public override string MakeRn() {
        return String.Format(@"extchcpu-{0}", id.ToString());
    }
    /// <summary>
    /// Returns the fixed text "None" regardless of the object's fields.
    /// </summary>
    public string MakePDn() {
        return String.Format(@"None");
    }
} // EqptExtChCPU
}
