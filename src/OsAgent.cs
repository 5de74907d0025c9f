/*
 * Maps an osAgent XML element to an object whose public properties have getters only. LoadFromXml
 * fills the fields from attributes, sends unknown or unparsable attributes into the inherited
 * xtraProperty store, and builds children from nested elements through ClassFactory. WriteXml
 * writes every attribute under All. Under Dirty it writes only the groups whose bit is set in
 * dirtyMask0: 0x01 for dn, 0x02 for rn, 0x04 for status and 0x08 for the xtraProperty entries.
 * MarkDirty sets all four bits.
 */
#pragma warning disable 1591
using Calranex.Aci;
using System;
using System.Xml;

namespace Calranex.Aci {
    //This class contains all the methods and properties associated with OpFlex Operating System agent.
    //OpFlex Operating System agent
    public class OsAgent : ManagedObject
    {
        /// <summary>
        /// Default Constructor
        /// </summary>        
        public OsAgent()
        {
        }

        /// <summary>
        /// Constructor for the OsAgent class.
        /// Used if the managed object is required to be a child of the Parent class.
        /// </summary>
        /// <param name="pMo"> Parent class managed object (objects inheriting the ManagedObject class). </param>
        public OsAgent(ManagedObject pMo)
        {
            // pMo must be non-null. The new object is linked to pMo first and then registered
            // among pMo's managed objects.
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// 0x0F is the union of the four bits WriteXml tests under Dirty. After MarkDirty, a Dirty
        /// write that happens at all emits dn, rn, status and every extra property.
        /// </summary>
        private const uint FLD_MASK0 = 15u;

        public override void MarkDirty()
        {
            this.dirtyMask0 = FLD_MASK0;
        }

        //Property
        private string childAction;
        protected internal string ChildAction
        {
            get
            {
                return this.childAction;
            }
        }
        private string lastEvtTs;
        public string LastEvtTs
        {
            get
            {
                return this.lastEvtTs;
            }
        }
        private string lcOwn;
        public string LcOwn
        {
            get
            {
                return this.lcOwn;
            }
        }
        private string modTs;
        public string ModTs
        {
            get
            {
                return this.modTs;
            }
        }
        private ushort uid;
        public ushort Uid
        {
            get
            {
                return this.uid;
            }
        }
        private string vendor;
        public string Vendor
        {
            get
            {
                return this.vendor;
            }
        }
        private string version;
        public string Version
        {
            get
            {
                return this.version;
            }
        }

        /// <summary>
        /// Adds mo to child only and sets no parent link on it, unlike the pMo constructor.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            this.child.Add(mo);
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "osAgent", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // Under Dirty, a clean object writes no element at all. Otherwise the start tag is
            // written, and each attribute below depends either on the All option or on its own
            // dirty bit.
            if (option == WriteXmlOption.Dirty && !IsDirty())
            {
                return;
            }
            w.WriteStartElement(localName);
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("childAction", this.childAction);
            }
            // Under Dirty, dn is written only when bit 0x01 is set; any other option writes it
            // unconditionally.
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x01) != 0)
            {
                w.WriteAttributeString("dn", this.dn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("lastEvtTs", this.lastEvtTs);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("lcOwn", this.lcOwn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("modTs", this.modTs);
            }
            // Bit 0x02 gates rn. An empty rn with a non-empty dn is replaced by the part of dn
            // after the last slash outside brackets, so "x/y/agent-[p/q]" gives "agent-[p/q]".
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x02) != 0)
            {
                w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x04) != 0)
            {
                w.WriteAttributeString("status", this.status);
            }
            // Skipped when xtraProperty holds a Uid entry, which happens when the uid attribute
            // failed to parse on load. For example, uid "70000" overflows ushort, so uid stays 0
            // and the raw text is kept under Uid. The loop below then writes that entry, and
            // writing the numeric field as well would repeat the value.
            if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("Uid"))
            {
                w.WriteAttributeString("uid", XmlConvert.ToString(this.uid));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("vendor", this.vendor);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("version", this.version);
            }
            // Bit 0x08 covers all extra properties at once. They follow the typed attributes, in
            // the order xtraProperty.Keys yields them.
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x08) != 0)
            {
                foreach(string key in xtraProperty.Keys)
                {
                    w.WriteAttributeString(Utils.FirstCharLower(key), xtraProperty[key]);
                }
            }
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Taken before the attribute loop, since IsEmptyElement stops describing the element
            // once the reader moves onto an attribute.
            Boolean empty = r.IsEmptyElement;
            this.SetHandle(Acihandle);
            while(r.MoveToNextAttribute())
            {
                try
                {
                    switch (r.Name)
                    {
                        case "childAction":
                            this.childAction = r.Value;
                            break;
                        case "dn":
                            this.dn = r.Value;
                            break;
                        case "lastEvtTs":
                            this.lastEvtTs = r.Value;
                            break;
                        case "lcOwn":
                            this.lcOwn = r.Value;
                            break;
                        case "modTs":
                            this.modTs = r.Value;
                            break;
                        case "rn":
                            this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        case "status":
                            this.status = r.Value;
                            break;
                        case "uid":
                            // ToUInt16 accepts 0 to 65535. Anything else, or non-numeric text,
                            // throws, and the catch keeps the raw string under Uid, which WriteXml
                            // checks for.
                            this.uid = XmlConvert.ToUInt16(r.Value);
                            break;
                        case "vendor":
                            this.vendor = r.Value;
                            break;
                        case "version":
                            this.version = r.Value;
                            break;
                        default:
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch
                {
                    // Handles any exception from the switch, whether a failed parse or a failed
                    // Add, by assigning through the indexer. One bad attribute therefore neither
                    // stops the load nor loses its text.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            if(empty)
            {
                return;
            }
            // Children are created by element name, added to child before loading, and then read
            // their own subtree. They return on their own end tag, so this loop's next Read moves
            // past it, and the first EndElement met here closes this element.
            while(r.Read())
            {
                if(r.NodeType == XmlNodeType.EndElement)
                {
                    return;
                }
                if(r.NodeType != XmlNodeType.Element)
                {
                    continue;
                }
                switch (r.Name)
                {
                    default:
                        AciBase mo = ClassFactory.CreateObject(r.Name);
                        child.Add(mo);
                        mo.LoadFromXml(r, Acihandle);
                        break;
                }
            }
        }

        // The Naming Strategy defines no parent dn for this Managed Object
        public string MakePDn()
        {
            // Always returns "None", because a format string with no placeholders comes back as
            // is.
            return string.Format("None");
        }

        /// <summary>
        /// Holds the same privilege as the array passed to Meta.
        /// </summary>
        public static string[] AccessPrivilege = new string[] {"admin"};

        // This class has 9 field/property meta(s)
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// Together with DnMeta, these nine metas cover every attribute WriteXml writes except
        /// childAction.
        /// </summary>
        public static readonly AciPropertyMeta LastEvtTsMeta = new AciPropertyMeta("LastEvtTs", "lastEvtTs", typeof(string), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// Status is the only ReadWrite meta of the nine; all the others are ReadOnly.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// Typed ushort to match the uid field and its ToUInt16 parse.
        /// </summary>
        public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta("Uid", "uid", typeof(ushort), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta VendorMeta = new AciPropertyMeta("Vendor", "vendor", typeof(string), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 512, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta VersionMeta = new AciPropertyMeta("Version", "version", typeof(string), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 512, null, new string[] {}, new string[] {"0-4294967295"});

        // This class has 0 child(s)
        public static readonly AciMoMeta Meta = new AciMoMeta("OsAgent", "osAgent", "agent", Calranex.Aci._VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput, new string[] {}, new string[] {"admin"}, new AciPropertyMeta[] { DnMeta, LastEvtTsMeta, LcOwnMeta, ModTsMeta, RnMeta, StatusMeta, UidMeta, VendorMeta, VersionMeta });
        }
#pragma warning restore 1591
}
