/*
 * Represents a read-only relation object with a naming target tDn and an extra read-only tSKey,
 * and reads and writes it as XML. Construction with a parent registers the object on both sides.
 * LoadFromXml copies known attributes into private fields, puts unknown ones into xtraProperty,
 * and then loads nested elements as children through ClassFactory. WriteXml emits the fields again
 * in a fixed order, and MakeRn derives the relative name "rttunnelTunnelMbrIfs-[tDn]".
 */
using System;

using System.Linq;


namespace Calranex.Aci
{
    /// <summary>
    /// Every field is private and exposed only through a getter. In this class the fields change
    /// only in LoadFromXml, and tDn also changes in the two-argument constructor.
    /// </summary>
    public class L1RtTunnelMbrIfs : ManagedObject
    {
        private string childAction;
        private string lcOwn;
        private string modTs;
        private string parentSKey;
        private string tCl;
        private string tDn;
        private string tSKey;
        /// <summary>
        /// Lists the same two privilege names as Meta's privilege array.
        /// </summary>
        public static string[] AccessPrivilege = new string[] { "access-connectivity-l1", "admin" };
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] {  "0-4294967295"  }
);
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  "defaultValue",  "implicit",  "local",  "policy",  "replica",  "resolveOnBehalf"  }
, new string[] {  "0-4294967295"  }
);
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {  "defaultValue",  "never"  }
, new string[] {  "0-4294967295"  }
);
        public static readonly AciPropertyMeta ParentSKeyMeta = new AciPropertyMeta("ParentSKey", "parentSKey", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }
, new string[] {  "0-4294967295"  }
);
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }
, new string[] {  "0-4294967295"  }
);
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {  }
, new string[] {  "0-4294967295"  }
);
        /// <summary>
        /// tCl is stored as a raw string, so a value outside defaultValue, tunnelIf and unspecified
        /// is kept unchanged.
        /// </summary>
        public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  "defaultValue",  "tunnelIf",  "unspecified"  }
, new string[] {  "0-4294967295"  }
);
        public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 0, 256, null, new string[] {  }
, new string[] {  "0-4294967295"  }
);
        public static readonly AciPropertyMeta TSKeyMeta = new AciPropertyMeta("TSKey", "tSKey", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }
, new string[] {  "0-4294967295"  }
);
        private const uint FLD_MASK0 = 0x0f;
        /// <summary>
        /// The {[TDn]} part of the name pattern matches the bracketed tDn that MakeRn produces.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("L1RtTunnelMbrIfs", "l1RtTunnelMbrIfs", "rttunnelTunnelMbrIfs-{[TDn]}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {  }
, new string[] {  "access-connectivity-l1",  "admin"  }
, new AciPropertyMeta[] { DnMeta,LcOwnMeta,ModTsMeta,ParentSKeyMeta,RnMeta,StatusMeta,TClMeta,TDnMeta,TSKeyMeta
 }
);
        public L1RtTunnelMbrIfs()
        {
        }
        
        /// <summary>
        /// SetParentManagedObject runs before pMo.AddManagedObject, so the parent link is in place
        /// when the parent receives this object. A null pMo throws.
        /// </summary>
        public L1RtTunnelMbrIfs(ManagedObject pMo)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
            return;
        }
        
        /// <summary>
        /// tDn is set only after the parent has added this object, so it is null during
        /// AddManagedObject.
        /// </summary>
        public L1RtTunnelMbrIfs(ManagedObject pMo, string tDn)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
            this.tDn = tDn;
            return;
        }
        
        public override void MarkDirty()
        {
            // Replaces dirtyMask0 with 0x0f, the low four bits, and clears any other bits it held.
            dirtyMask0 = FLD_MASK0;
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

        public string ParentSKey
        {
            get { return parentSKey; }
        }

        public string TCl
        {
            get { return tCl; }
        }

        public string TDn
        {
            get { return tDn; }
        }

        public string TSKey
        {
            get { return tSKey; }
        }

        /// <summary>
        /// Assign a child object to this MO
        /// </summary>
        public void AddChild(ManagedObject mo)
        { child.Add((AciBase)mo); }
        
        public override void WriteXml(System.Xml.XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "l1RtTunnelMbrIfs", option);
        }
        
        public override void WriteXml(System.Xml.XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // A clean object writes nothing under the Dirty option. An option other than All
            // writes the element with no attributes, and its children still go through
            // childWriteXml.
            if (option == WriteXmlOption.Dirty && !IsDirty())
                return;
            w.WriteStartElement(localName);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("childAction", childAction);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("dn", dn);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("lcOwn", lcOwn);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("modTs", modTs);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("parentSKey", parentSKey);
            // If rn is empty and dn is set, the regex removes everything up to the last slash that
            // lies outside square brackets. For dn p/rttunnelTunnelMbrIfs-[q/r], the attribute
            // becomes rttunnelTunnelMbrIfs-[q/r], because the slash inside the brackets is at
            // depth one.
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("status", status);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("tCl", tCl);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("tDn", tDn);
            // tSKey is written last, after tDn, which is the same order as Meta's property list.
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("tSKey", tSKey);
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(System.Xml.XmlReader r, AciHandle Acihandle=null)
        {
            // This must be captured before the attribute loop, because IsEmptyElement reads false
            // once the reader sits on an attribute node.
            bool empty = (r.IsEmptyElement);
            SetHandle(Acihandle);
            //@{ Begin Property Handler for Xml Loading
            while (r.MoveToNextAttribute())
            {
                try
            {
            // Values are assigned as raw strings. Nothing here checks them against the ranges,
            // patterns or value lists in the meta objects.
            switch (r.Name)
            {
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
                case "parentSKey":
                    this.parentSKey = r.Value;
                break;
                case "rn":
                    // The fallback uses dn as loaded so far, so it applies only when dn precedes
                    // rn in the attributes or was set earlier.
                    this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                break;
                case "status":
                    this.status = r.Value;
                break;
                case "tCl":
                    this.tCl = r.Value;
                break;
                case "tDn":
                    this.tDn = r.Value;
                break;
                case "tSKey":
                    this.tSKey = r.Value;
                break;
                default:
                    // Unlisted attributes go to xtraProperty under the key Utils.FirstCharUpper
                    // builds from the attribute name.
                    this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                break;
                }
            }
            catch (Exception e)
            {
		// Any exception from the switch, such as one thrown by Add or the regex, is caught here.
		// The value is then stored by indexer so that loading continues with the next attribute.
		this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
            }
            }
            //@} End Property Handler for Xml Loading
            if (empty)
                return;
            // Non-element nodes are skipped. The first EndElement reached ends the loop, which
            // assumes each child's LoadFromXml has consumed its own subtree.
            while(r.Read())
            {
                if (r.NodeType == System.Xml.XmlNodeType.EndElement) break;
                if (r.NodeType != System.Xml.XmlNodeType.Element) continue;
                // The child joins the list before it loads, so it stays there even if its
                // LoadFromXml throws.
                AciBase c = ClassFactory.CreateObject(r.Name);
                child.Add(c);
                c.LoadFromXml(r, Acihandle);
            }
            return;
        }

        public override string MakeRn()
        {
            // For tDn t this gives rttunnelTunnelMbrIfs-[t]. A null tDn produces empty brackets.
            return string.Format("rttunnelTunnelMbrIfs-[{0}]", 
                tDn
);
        }
        public string MakePDn()
        {
            // Always returns None, because the format string contains no placeholders.
            return string.Format("None"
);
        }
    }
}
