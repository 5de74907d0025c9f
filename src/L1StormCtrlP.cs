/*
 * Holds one read-only storm-control record, made up of two rate values, two burst values, a type
 * and common bookkeeping fields, and moves it to and from XML. Unlike the relation classes, it has
 * no naming property: Meta gives the fixed relative name "stormctrlp", and the class has no
 * MakeRn. LoadFromXml fills the private string fields from attributes and loads nested elements as
 * children through ClassFactory. WriteXml writes the attributes back in the order of Meta's
 * property list and passes children to childWriteXml.
 */
using System;

using System.Linq;


namespace Calranex.Aci
{
    public class L1StormCtrlP : ManagedObject
    {
        /// <summary>
        /// The numeric settings are kept as strings exactly as read, with no parsing or range check
        /// in this class.
        /// </summary>
        private string burstPps;
        private string burstRate;
        private string childAction;
        private string lcOwn;
        private string modTs;
        private string rate;
        private string ratePps;
        private string type;
        public static string[] AccessPrivilege = new string[] { "access-connectivity-l1", "admin" };
        /// <summary>
        /// The meta lists the range 0-4882812 for this value, with the named values defaultValue
        /// and unspecified. RatePpsMeta carries the same range and names.
        /// </summary>
        public static readonly AciPropertyMeta BurstPpsMeta = new AciPropertyMeta("BurstPps", "burstPps", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  "defaultValue",  "unspecified"  }
, new string[] {  "0-4882812"  }
);
        /// <summary>
        /// The meta gives a range of 0-100 with only defaultValue as a named value, and RateMeta
        /// matches it.
        /// </summary>
        public static readonly AciPropertyMeta BurstRateMeta = new AciPropertyMeta("BurstRate", "burstRate", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  "defaultValue"  }
, new string[] {  "0-100"  }
);
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] {  "0-4294967295"  }
);
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  "defaultValue",  "implicit",  "local",  "policy",  "replica",  "resolveOnBehalf"  }
, new string[] {  "0-4294967295"  }
);
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {  "defaultValue",  "never"  }
, new string[] {  "0-4294967295"  }
);
        public static readonly AciPropertyMeta RateMeta = new AciPropertyMeta("Rate", "rate", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  "defaultValue"  }
, new string[] {  "0-100"  }
);
        public static readonly AciPropertyMeta RatePpsMeta = new AciPropertyMeta("RatePps", "ratePps", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  "defaultValue",  "unspecified"  }
, new string[] {  "0-4882812"  }
);
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] {  "0-4294967295"  }
);
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {  }, new string[] {  "0-4294967295"  }
);
        /// <summary>
        /// The accepted names are all, bcast, defaultValue, mcast and unk-ucast. LoadFromXml keeps
        /// any other string unchanged.
        /// </summary>
        public static readonly AciPropertyMeta TypeMeta = new AciPropertyMeta("Type", "type", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  "all",  "bcast",  "defaultValue",  "mcast",  "unk-ucast"  }
, new string[] {  "0-4294967295"  }
);
        private const uint FLD_MASK0 = 0x0f;
        /// <summary>
        /// The relative-name pattern has no placeholder, so every instance under one parent has the
        /// same rn, stormctrlp.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("L1StormCtrlP", "l1StormCtrlP", "stormctrlp", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {  }
, new string[] {  "access-connectivity-l1",  "admin"  }
, new AciPropertyMeta[] { BurstPpsMeta,BurstRateMeta,DnMeta,LcOwnMeta,ModTsMeta,RateMeta,RatePpsMeta,RnMeta,StatusMeta,TypeMeta
 }
);
        public L1StormCtrlP()
        {
        }
        
        /// <summary>
        /// The only constructor that takes a parent. It records the parent and then asks pMo to add
        /// this object, so a null pMo throws.
        /// </summary>
        public L1StormCtrlP(ManagedObject pMo)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
            return;
        }
        
        public override void MarkDirty()
        {
            // Sets dirtyMask0 to 0x0f, the low four bits, and drops any other bits already set.
            dirtyMask0 = FLD_MASK0;
        }
        
        public string BurstPps
        {
            get { return burstPps; }
        }

        public string BurstRate
        {
            get { return burstRate; }
        }

        protected internal string ChildAction
        {
            get { return childAction; }
        }

        public string LcOwn
        {
            get { return lcOwn; }
        }

        public string ModTs
        {
            get { return modTs; }
        }

        public string Rate
        {
            get { return rate; }
        }

        public string RatePps
        {
            get { return ratePps; }
        }

        public string Type
        {
            get { return type; }
        }

        /// <summary>
        /// Assign a child object to this MO
        /// </summary>
        public void AddChild(ManagedObject mo)
        { child.Add((AciBase)mo); }
        
        public override void WriteXml(System.Xml.XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "l1StormCtrlP", option);
        }
        
        public override void WriteXml(System.Xml.XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // Under the Dirty option, an object IsDirty reports as clean is skipped together with
            // its children. Only the All option writes attributes.
            if (option == WriteXmlOption.Dirty && !IsDirty())
                return;
            w.WriteStartElement(localName);
            // The attributes are written alphabetically from burstPps to type, which matches the
            // order in Meta's property array.
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("burstPps", burstPps);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("burstRate", burstRate);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("childAction", childAction);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("dn", dn);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("lcOwn", lcOwn);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("modTs", modTs);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("rate", rate);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("ratePps", ratePps);
            // An empty rn with a non-empty dn is derived by deleting the longest prefix that ends
            // in a slash at bracket depth zero. For dn x/y/stormctrlp the result is stormctrlp.
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("status", status);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("type", type);
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(System.Xml.XmlReader r, AciHandle Acihandle=null)
        {
            // Read before the attribute loop, because IsEmptyElement is false once the reader
            // moves onto an attribute.
            bool empty = (r.IsEmptyElement);
            SetHandle(Acihandle);
            //@{ Begin Property Handler for Xml Loading
            while (r.MoveToNextAttribute())
            {
                try
            {
            // Each known attribute overwrites its field, so if a name appeared twice, the later
            // value would be kept.
            switch (r.Name)
            {
                case "burstPps":
                    this.burstPps = r.Value;
                break;
                case "burstRate":
                    this.burstRate = r.Value;
                break;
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
                case "rate":
                    this.rate = r.Value;
                break;
                case "ratePps":
                    this.ratePps = r.Value;
                break;
                case "rn":
                    // dn is read as it stands at this point, so the fallback works only if dn was
                    // loaded earlier or set before the call.
                    this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                break;
                case "status":
                    this.status = r.Value;
                break;
                case "type":
                    this.type = r.Value;
                break;
                default:
                    // Any other attribute is kept in xtraProperty under the key that
                    // Utils.FirstCharUpper makes from its name.
                    this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                break;
                }
            }
            catch (Exception e)
            {
		// Reached when handling one attribute throws. The value is assigned by indexer instead,
		// and the loop continues with the next attribute.
		this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
            }
            }
            //@} End Property Handler for Xml Loading
            if (empty)
                return;
            // Steps through the content after the attributes and ignores non-element nodes. The
            // first end tag is treated as this element's close, so each child's LoadFromXml must
            // leave the reader at the end of its own subtree.
            while(r.Read())
            {
                if (r.NodeType == System.Xml.XmlNodeType.EndElement) break;
                if (r.NodeType != System.Xml.XmlNodeType.Element) continue;
                // The child is created from the element name and added to the list before it loads
                // itself from the same reader.
                AciBase c = ClassFactory.CreateObject(r.Name);
                child.Add(c);
                c.LoadFromXml(r, Acihandle);
            }
            return;
        }

        /// <summary>
        /// Returns the fixed text None, because the format string has no placeholders.
        /// </summary>
        public string MakePDn()
        {
            return string.Format("None"
);
        }
    }
}
