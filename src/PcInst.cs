/*
 * Builds a read-only object model of one pcInst record from XML and writes it back out as XML.
 * LoadFromXml copies each known attribute into a private field and converts the channel counts to
 * numbers. Attributes it does not know, or cannot convert, go into xtraProperty. Nested elements
 * become children through ClassFactory. WriteXml emits the fields as attributes of a pcInst
 * element and then hands the children to childWriteXml. The properties only read the fields back,
 * and the static meta objects describe each attribute's type, access and allowed values.
 */
using System;
using System.Xml;
using System.Collections.Generic;
using System.Text.RegularExpressions;

namespace Calranex.Aci
{
    /// <summary>
    /// Management Information Model
    /// Class: PcInst
    /// Base class            : <see cref="Calranex.Aci.ManagedObject"/>
    /// <br/>
    /// Parent classes        : <see cref="Calranex.Aci.Pc"/>
    /// <br/>
    /// Used To Configure LACP at Adapter level.
    /// </summary>

    // Generated from
    // model/pc/PcInst.cs
    public class PcInst : ManagedObject
    {
        /// <summary>
        /// Each field mirrors the XML attribute of the same name and is assigned only in
        /// LoadFromXml. If an attribute never appears, its field keeps its default (null for
        /// strings, 0 for numbers), and WriteXml emits that default.
        /// </summary>
        private string adminSt;
        private string childAction;
        private string ctrl;
        /// <summary>
        /// Parsed with XmlConvert.ToUInt32. A value such as "-1" or "4294967296" throws, leaves
        /// this field at its previous value and is stored in xtraProperty instead.
        /// </summary>
        private uint freeChannels;
        private string hashDist;
        private string lbAlgo;
        private string lcOwn;
        private string loadDeferTime;
        private uint maxChannels;
        private string modTs;
        private string name;
        private string operErr;
        /// <summary>
        /// A byte holds 0 to 255, so an input of "300" overflows ToByte and ends up in
        /// xtraProperty. PcntChannelsMeta lists 0-100, but nothing in this class checks that range.
        /// </summary>
        private byte pcntChannels;
        private uint usedChannels;
        /// <summary>
        /// MarkDirty stores this mask into dirtyMask0; 0xf sets its four lowest bits.
        /// </summary>
        private const uint FLD_MASK0 = (uint)0xf;
        private static Dictionary<string, int> propertyIndex;

        // constructors
        public PcInst() : base() {}
        
        /// <summary>
        /// Links both directions: it records pMo as the parent first, then asks pMo to list this
        /// object among its children.
        /// </summary>
        public PcInst(ManagedObject pMo) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        // functions
        public override void MarkDirty() {
            // Assigns the whole mask rather than OR-ing into it, so any earlier bits in dirtyMask0
            // are replaced by exactly 0xf.
            dirtyMask0 = FLD_MASK0;
        }
        
        // properties
        public string AdminSt {
            // None of these properties has a setter, so code outside this class cannot change the
            // values once LoadFromXml has filled them.
            get {
                return adminSt;
            }
        }
        
        /// <summary>
        /// Protected internal, so it is reachable only from this assembly and from subclasses,
        /// unlike the public properties around it.
        /// </summary>
        protected internal string ChildAction {
            get {
                return childAction;
            }
        }
        
        public string Ctrl {
            get {
                return ctrl;
            }
        }
        
        public uint FreeChannels {
            get {
                return freeChannels;
            }
        }
        
        public string HashDist {
            get {
                return hashDist;
            }
        }
        
        /// <summary>
        /// Returned exactly as received. LbAlgoMeta allows a comma-separated list such as
        /// "src-mac,dst-mac", and the list is not split here.
        /// </summary>
        public string LbAlgo {
            get {
                return lbAlgo;
            }
        }
        
        public string LcOwn {
            get {
                return lcOwn;
            }
        }
        
        /// <summary>
        /// Kept as text because LoadDeferTimeMeta allows both a number in 1-1800 and the word
        /// "defaultValue", so either form passes through unchanged.
        /// </summary>
        public string LoadDeferTime {
            get {
                return loadDeferTime;
            }
        }
        
        public uint MaxChannels {
            get {
                return maxChannels;
            }
        }
        
        /// <summary>
        /// Raw timestamp text, or one of the words listed in ModTsMeta such as "never"; it is not
        /// parsed into a date.
        /// </summary>
        public string ModTs {
            get {
                return modTs;
            }
        }
        
        /// <summary>
        /// NameMeta marks this as create-only, yet this class still offers only a getter; the value
        /// comes solely from the name attribute.
        /// </summary>
        public string Name {
            get {
                return name;
            }
        }
        
        public string OperErr {
            get {
                return operErr;
            }
        }
        
        public byte PcntChannels {
            get {
                return pcntChannels;
            }
        }
        
        public uint UsedChannels {
            get {
                return usedChannels;
            }
        }
    // end of properties
        
        public void AddChild(ManagedObject mo) {

            // Appends mo to the child list without recording this object as mo's parent, unlike
            // the ManagedObject constructor.
            child.Add((AciBase)mo);
        }

        /// <summary>
        /// Serialize to XML
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {

            // Uses pcInst, the same XML name given in Meta, as the element name.
            WriteXml(w, "pcInst", option);
        }
        
        /// <summary>
        /// Serialize to XML using localName
        /// </summary>
        /// <param name="localName">Serialize to provided node name</param>
        /// <param name="option">Write Xml option</param>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {

            // skip write if not modified
            if (option == WriteXmlOption.Dirty && !IsDirty()) {
                // A clean object with the Dirty option writes nothing at all. Its children are
                // skipped too, even if some of them are dirty.
                return;
            }

            // Reached for All, or for Dirty on a dirty object. In the Dirty case every attribute
            // line below is skipped, so only the bare element and whatever childWriteXml writes
            // appear.
            w.WriteStartElement(localName);
            // Attributes are written in alphabetical order of their names, with dn, rn and status
            // from the base class placed among them.
            if (option == WriteXmlOption.All) w.WriteAttributeString("adminSt", adminSt);
            if (option == WriteXmlOption.All) w.WriteAttributeString("childAction", childAction);
            if (option == WriteXmlOption.All) w.WriteAttributeString("ctrl", ctrl);
            if (option == WriteXmlOption.All) w.WriteAttributeString("dn", dn);
            // XmlConvert.ToString gives a culture-independent number, so 48 is written as "48"
            // whatever the thread culture.
            if (option == WriteXmlOption.All) w.WriteAttributeString("freeChannels", System.Xml.XmlConvert.ToString(freeChannels));
            if (option == WriteXmlOption.All) w.WriteAttributeString("hashDist", hashDist);
            if (option == WriteXmlOption.All) w.WriteAttributeString("lbAlgo", lbAlgo);
            if (option == WriteXmlOption.All) w.WriteAttributeString("lcOwn", lcOwn);
            if (option == WriteXmlOption.All) w.WriteAttributeString("loadDeferTime", loadDeferTime);
            if (option == WriteXmlOption.All) w.WriteAttributeString("maxChannels", System.Xml.XmlConvert.ToString(maxChannels));
            if (option == WriteXmlOption.All) w.WriteAttributeString("modTs", modTs);
            if (option == WriteXmlOption.All) w.WriteAttributeString("name", name);
            if (option == WriteXmlOption.All) w.WriteAttributeString("operErr", operErr);
            if (option == WriteXmlOption.All) w.WriteAttributeString("pcntChannels", System.Xml.XmlConvert.ToString(pcntChannels));
            // When rn is empty but dn is set, the relative name is derived from dn. The regex
            // tracks bracket depth with a balancing group and greedily removes everything up to
            // the last slash that lies outside brackets. For example, "a/b[x/y]" becomes "b[x/y]",
            // because the slash inside the brackets does not count.
            if (option == WriteXmlOption.All) w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            if (option == WriteXmlOption.All) w.WriteAttributeString("status", status);
            if (option == WriteXmlOption.All) w.WriteAttributeString("usedChannels", System.Xml.XmlConvert.ToString(usedChannels));
            // Children come after all attributes, because XmlWriter rejects an attribute written
            // once element content has started.
            childWriteXml(w, option);
            // If childWriteXml wrote nothing, XmlWriter closes the element in self-closing form.
            w.WriteEndElement();
        }

        /// <summary>
        /// Expects r to be positioned on this element's start tag. It returns with the reader on
        /// the matching end tag, or on the last attribute when the element is empty.
        /// </summary>
        public override void LoadFromXml(System.Xml.XmlReader r, AciHandle Acihandle = null) {
            // Captured before the attribute loop, because once the reader moves onto an attribute
            // IsEmptyElement no longer describes the element.
            bool isEmpty = r.IsEmptyElement;
            // The handle is stored here and also passed unchanged to every child loaded below.
            SetHandle(Acihandle);
            while (r.MoveToNextAttribute()) {
                // Each attribute gets its own try, so one bad value does not stop the rest from
                // loading.
                try {
                switch (r.Name) {
                    case "adminSt":
                        adminSt = r.Value;
                        break;
                    case "childAction":
                        childAction = r.Value;
                        break;
                    case "ctrl":
                        ctrl = r.Value;
                        break;
                    // The rn case below can only derive a value from dn if this attribute appeared
                    // earlier in the same element.
                    case "dn":
                        dn = r.Value;
                        break;
                    case "freeChannels":
                        // A failed conversion jumps to the catch, which keeps the raw text in
                        // xtraProperty and leaves freeChannels unchanged.
                        freeChannels = System.Xml.XmlConvert.ToUInt32(r.Value);
                        break;
                    case "hashDist":
                        hashDist = r.Value;
                        break;
                    case "lbAlgo":
                        lbAlgo = r.Value;
                        break;
                    case "lcOwn":
                        lcOwn = r.Value;
                        break;
                    case "loadDeferTime":
                        loadDeferTime = r.Value;
                        break;
                    case "maxChannels":
                        maxChannels = System.Xml.XmlConvert.ToUInt32(r.Value);
                        break;
                    case "modTs":
                        modTs = r.Value;
                        break;
                    case "name":
                        name = r.Value;
                        break;
                    case "operErr":
                        operErr = r.Value;
                        break;
                    case "pcntChannels":
                        // Accepts 0 to 255; anything else, such as "101.5" or "256", lands in the
                        // catch.
                        pcntChannels = System.Xml.XmlConvert.ToByte(r.Value);
                        break;
                    case "rn":
                        // For an empty rn, the name is derived from dn as in WriteXml. If dn has
                        // not been read yet, rn becomes the empty string, and WriteXml derives it
                        // again later once dn is known.
                        rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                        break;
                    case "status":
                        status = r.Value;
                        break;
                    case "usedChannels":
                        usedChannels = System.Xml.XmlConvert.ToUInt32(r.Value);
                        break;
                    default:
                        // Add throws when the key is already present. The catch then overwrites it
                        // through the indexer, so for a repeated unknown attribute the last value
                        // wins.
                        xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                        break;
                    }
                } catch {
                    // something wrong with value. keep it in xtra props
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // A self-closing element has no content, so reading on would step into the parent's
            // remaining nodes.
            if (isEmpty) return;
            // Read moves from the last attribute to the first node of the element's content.
            while (r.Read()) {
                // Returns at this element's own end tag. This relies on each child's LoadFromXml
                // consuming its subtree up to its own end tag, as this method does.
                if (r.NodeType == XmlNodeType.EndElement) return;
                // Text, whitespace, comments and similar nodes between child elements are skipped.
                if (r.NodeType != XmlNodeType.Element) continue;
                // ClassFactory picks the object to create from the child element's name.
                AciBase managedObject = ClassFactory.CreateObject(r.Name);
                // Added before loading, so the child is already in the list even if its own
                // LoadFromXml throws partway through.
                child.Add(managedObject);
                managedObject.LoadFromXml(r, Acihandle);
            }
        }
        
        
        public string MakePDn() {
            // The result is always "sys/pc", whatever the fields hold; string.Format with no
            // arguments returns the format text unchanged.
            return string.Format("sys/pc");
        }
        
        // Identity
        /// <summary>
        /// Identity Declarations
        /// </summary>
        new public static string[] AccessPrivilege = {"admin"};

        /// <summary>
        /// Property meta for AdminSt
        /// </summary>
        public static readonly Calranex.Aci.AciPropertyMeta AdminStMeta = new Calranex.Aci.AciPropertyMeta(
            "AdminSt",
            "adminSt",
            typeof(string),
            Calranex.Aci._VersionMeta.Version102j,
            Calranex.Aci.AciPropertyMeta.AccessType.ReadOnly,
            null,
            null,
            null,
            new string[]{ "defaultValue", "disabled", "enabled" },
            new string[]{ "0-4294967295" }
        );

        /// <summary>
        /// Property meta for Ctrl
        /// </summary>
        public static readonly Calranex.Aci.AciPropertyMeta CtrlMeta = new Calranex.Aci.AciPropertyMeta(
            "Ctrl",
            "ctrl",
            typeof(string),
            Calranex.Aci._VersionMeta.Version102j,
            Calranex.Aci.AciPropertyMeta.AccessType.ReadOnly,
            null,
            null,
            "(stateful-ha){0,1}",
            new string[]{},
            new string[]{ "0-4294967295" }
        );

        /// <summary>
        /// Property meta for Dn
        /// </summary>
        public static readonly Calranex.Aci.AciPropertyMeta DnMeta = new Calranex.Aci.AciPropertyMeta(
            "Dn",
            "dn",
            typeof(string),
            Calranex.Aci._VersionMeta.Version102j,
            Calranex.Aci.AciPropertyMeta.AccessType.ReadOnly,
            0,
            256,
            null,
            new string[]{},
            new string[]{ "0-4294967295" }
        );

        /// <summary>
        /// Property meta for FreeChannels
        /// </summary>
        public static readonly Calranex.Aci.AciPropertyMeta FreeChannelsMeta = new Calranex.Aci.AciPropertyMeta(
            "FreeChannels",
            "freeChannels",
            typeof(uint),
            Calranex.Aci._VersionMeta.Version102j,
            Calranex.Aci.AciPropertyMeta.AccessType.ReadOnly,
            null,
            null,
            null,
            new string[]{},
            new string[]{ "0-4294967295" }
        );

        /// <summary>
        /// Property meta for HashDist
        /// </summary>
        public static readonly Calranex.Aci.AciPropertyMeta HashDistMeta = new Calranex.Aci.AciPropertyMeta(
            "HashDist",
            "hashDist",
            typeof(string),
            Calranex.Aci._VersionMeta.Version102j,
            Calranex.Aci.AciPropertyMeta.AccessType.ReadOnly,
            null,
            null,
            null,
            new string[]{ "adaptive", "defaultValue", "fixed" },
            new string[]{ "0-4294967295" }
        );

        /// <summary>
        /// Property meta for LbAlgo
        /// </summary>
        public static readonly Calranex.Aci.AciPropertyMeta LbAlgoMeta = new Calranex.Aci.AciPropertyMeta(
            "LbAlgo",
            "lbAlgo",
            typeof(string),
            Calranex.Aci._VersionMeta.Version102j,
            Calranex.Aci.AciPropertyMeta.AccessType.ReadOnly,
            null,
            null,
            "((src-dst-port|src-ip-port|src-ip-port-vlan|src-ip-vlan|src-mac|src-port|dst-ip-port|dst-ip-port-vlan|dst-ip-vlan|dst-mac|dst-port|src-dst-ip-port|src-dst-ip-port-vlan|src-dst-ip-vlan|src-dst-mac),){0,14}(src-dst-port|src-ip-port|src-ip-port-vlan|src-ip-vlan|src-mac|src-port|dst-ip-port|dst-ip-port-vlan|dst-ip-vlan|dst-mac|dst-port|src-dst-ip-port|src-dst-ip-port-vlan|src-dst-ip-vlan|src-dst-mac){0,1}",
            new string[]{},
            new string[]{ "0-4294967295" }
        );

        /// <summary>
        /// Property meta for LcOwn
        /// </summary>
        public static readonly Calranex.Aci.AciPropertyMeta LcOwnMeta = new Calranex.Aci.AciPropertyMeta(
            "LcOwn",
            "lcOwn",
            typeof(string),
            Calranex.Aci._VersionMeta.Version102j,
            Calranex.Aci.AciPropertyMeta.AccessType.ReadOnly,
            null,
            null,
            null,
            new string[]{ "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" },
            new string[]{ "0-4294967295" }
        );

        /// <summary>
        /// Property meta for LoadDeferTime
        /// </summary>
        public static readonly Calranex.Aci.AciPropertyMeta LoadDeferTimeMeta = new Calranex.Aci.AciPropertyMeta(
            "LoadDeferTime",
            "loadDeferTime",
            typeof(string),
            Calranex.Aci._VersionMeta.Version102j,
            Calranex.Aci.AciPropertyMeta.AccessType.ReadOnly,
            null,
            null,
            null,
            new string[]{ "defaultValue" },
            new string[]{ "1-1800" }
        );

        /// <summary>
        /// Property meta for MaxChannels
        /// </summary>
        public static readonly Calranex.Aci.AciPropertyMeta MaxChannelsMeta = new Calranex.Aci.AciPropertyMeta(
            "MaxChannels",
            "maxChannels",
            typeof(uint),
            Calranex.Aci._VersionMeta.Version102j,
            Calranex.Aci.AciPropertyMeta.AccessType.ReadOnly,
            null,
            null,
            null,
            new string[]{},
            new string[]{ "0-4294967295" }
        );

        /// <summary>
        /// Property meta for ModTs
        /// </summary>
        public static readonly Calranex.Aci.AciPropertyMeta ModTsMeta = new Calranex.Aci.AciPropertyMeta(
            "ModTs",
            "modTs",
            typeof(string),
            Calranex.Aci._VersionMeta.Version102j,
            Calranex.Aci.AciPropertyMeta.AccessType.ReadOnly,
            null,
            null,
            "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?",
            new string[]{ "defaultValue", "never" },
            new string[]{ "0-4294967295" }
        );

        /// <summary>
        /// Property meta for Name
        /// </summary>
        public static readonly Calranex.Aci.AciPropertyMeta NameMeta = new Calranex.Aci.AciPropertyMeta(
            "Name",
            "name",
            typeof(string),
            Calranex.Aci._VersionMeta.Version102j,
            Calranex.Aci.AciPropertyMeta.AccessType.CreateOnly,
            1,
            128,
            null,
            new string[]{},
            new string[]{ "0-4294967295" }
        );

        /// <summary>
        /// Property meta for OperErr
        /// </summary>
        public static readonly Calranex.Aci.AciPropertyMeta OperErrMeta = new Calranex.Aci.AciPropertyMeta(
            "OperErr",
            "operErr",
            typeof(string),
            Calranex.Aci._VersionMeta.Version102j,
            Calranex.Aci.AciPropertyMeta.AccessType.ReadOnly,
            null,
            null,
            "((sock-err|init-err|mem-err|proto-err|ipc-err|int-err),){0,5}(sock-err|init-err|mem-err|proto-err|ipc-err|int-err){0,1}",
            new string[]{},
            new string[]{ "0-4294967295" }
        );

        /// <summary>
        /// Property meta for PcntChannels
        /// </summary>
        public static readonly Calranex.Aci.AciPropertyMeta PcntChannelsMeta = new Calranex.Aci.AciPropertyMeta(
            "PcntChannels",
            "pcntChannels",
            typeof(byte),
            Calranex.Aci._VersionMeta.Version102j,
            Calranex.Aci.AciPropertyMeta.AccessType.ReadOnly,
            null,
            null,
            null,
            new string[]{},
            new string[]{ "0-100" }
        );

        /// <summary>
        /// Property meta for Rn
        /// </summary>
        public static readonly Calranex.Aci.AciPropertyMeta RnMeta = new Calranex.Aci.AciPropertyMeta(
            "Rn",
            "rn",
            typeof(string),
            Calranex.Aci._VersionMeta.Version102j,
            Calranex.Aci.AciPropertyMeta.AccessType.ReadOnly,
            0,
            256,
            null,
            new string[]{},
            new string[]{ "0-4294967295" }
        );

        /// <summary>
        /// Property meta for Status
        /// </summary>
        public static readonly Calranex.Aci.AciPropertyMeta StatusMeta = new Calranex.Aci.AciPropertyMeta(
            "Status",
            "status",
            typeof(string),
            Calranex.Aci._VersionMeta.Version102j,
            Calranex.Aci.AciPropertyMeta.AccessType.ReadWrite,
            null,
            null,
            "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}",
            new string[]{},
            new string[]{ "0-4294967295" }
        );

        /// <summary>
        /// Property meta for UsedChannels
        /// </summary>
        public static readonly Calranex.Aci.AciPropertyMeta UsedChannelsMeta = new Calranex.Aci.AciPropertyMeta(
            "UsedChannels",
            "usedChannels",
            typeof(uint),
            Calranex.Aci._VersionMeta.Version102j,
            Calranex.Aci.AciPropertyMeta.AccessType.ReadOnly,
            null,
            null,
            null,
            new string[]{},
            new string[]{ "0-4294967295" }
        );

        /// <summary>
        /// Meta information for class PcInst.
        /// </summary>
        public static readonly Calranex.Aci.AciMoMeta Meta = new Calranex.Aci.AciMoMeta(
            "PcInst",
            "pcInst",
            "pc",
            Calranex.Aci._VersionMeta.Version102j,
            Calranex.Aci.AciMoMeta.AccessType.OutputOnly,
            new string[]{},
            new string[]{"admin"},
            new Calranex.Aci.AciPropertyMeta[]{
                AdminStMeta,
                CtrlMeta,
                DnMeta,
                FreeChannelsMeta,
                HashDistMeta,
                LbAlgoMeta,
                LcOwnMeta,
                LoadDeferTimeMeta,
                MaxChannelsMeta,
                ModTsMeta,
                NameMeta,
                OperErrMeta,
                PcntChannelsMeta,
                RnMeta,
                StatusMeta,
                UsedChannelsMeta
            }
        );
    }

}
