/*
 * Holds one fabricSubscribeToPMAction object as string and ushort fields that are read from an XML
 * element and written back to XML. LoadFromXml copies known attributes into fields, keeps unknown
 * or unparsable ones in the inherited xtraProperty map, and then turns each nested element into a
 * child through ClassFactory. WriteXml reverses this. It picks attributes by the WriteXmlOption
 * and by bits of the inherited dirtyMask0, which MarkDirty sets all at once, and hands nested
 * objects to childWriteXml. The static meta fields record each property's XML name, access kind
 * and allowed values.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Text.RegularExpressions;
using System.Xml;


namespace Calranex.Aci
{
    public class FabricSubscribeToPMAction:ManagedObject
    {
        public FabricSubscribeToPMAction() : base(){}
        /// <summary>
        /// Links the new object into the tree in both directions: the parent reference is set
        /// first, then the parent registers this object. A null pMo fails at the AddManagedObject
        /// call.
        /// </summary>
        public FabricSubscribeToPMAction(ManagedObject pMo)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
        
        /// <summary>
        /// Sets every bit of FLD_MASK0 (15 = 1+2+4+8) and replaces any earlier mask, so a later
        /// Dirty write emits dn, rn, status and all extra attributes.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }
        
        
        private string childAction;
        private string lcOwn;
        private string modTs;
        private string nodeId;
        private string subscribe;
        private ushort uid;
        /// <summary>
        /// In Dirty output, bit 1 gates dn, 2 gates rn, 4 gates status and 8 gates the xtraProperty
        /// attributes; the other fields have no bit and are never written in Dirty mode.
        /// </summary>
        private const uint FLD_MASK0 = 15u;
        protected internal string ChildAction { get { return childAction; } }
        public string LcOwn {get {return lcOwn; }}
        public string ModTs {get {return modTs; }}
        public string NodeId {get {return nodeId; }}
        public string Subscribe {get {return subscribe; }}
        public ushort Uid {get {return uid; }}
        
        public static String[] AccessPrivilege = {"admin", "fabric-equipment"  };
        
        
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf", }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta NodeIdMeta = new AciPropertyMeta("NodeId", "nodeId", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", }, new string[] { "1-16000" });
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] { "0-4294967295" });
        /// <summary>
        /// Status is the only ReadWrite property here; its pattern accepts up to three comma-joined
        /// words from created, modified and deleted, such as "created,modified".
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta SubscribeMeta = new AciPropertyMeta("Subscribe", "subscribe", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "false", "no", "true", "yes", }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta("Uid", "uid", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" });

        /// <summary>
        /// The empty first array lists no child class names, unlike the topology and trail metas,
        /// and the access kind is InputOutput where those two use OutputOnly.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("FabricSubscribeToPMAction", "fabricSubscribeToPMAction", "stpma", _VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput, new string[] {}, new string[] { "admin", "fabric-equipment" }, new AciPropertyMeta[] { DnMeta, LcOwnMeta, ModTsMeta, NodeIdMeta, RnMeta, StatusMeta, SubscribeMeta, UidMeta });
        
      	/// <summary>
      	/// Appends straight to the child collection, so unlike the constructor that takes a parent
      	/// it leaves the added object's parent link untouched.
      	/// </summary>
      	public void AddChild(ManagedObject mo)
      	{
                    this.child.Add(mo);
      	}
      	
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "fabricSubscribeToPMAction", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // Dirty mode with a clean object returns before any element is started, so neither
            // this element nor its children appear in the output.
            if (option == WriteXmlOption.Dirty && !IsDirty())
            {
                return;
            }
            w.WriteStartElement(localName);
            // Attributes gated only on All are dropped under every other option. The four masked
            // groups below are written under any option except Dirty, where their bit decides.
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("childAction", childAction );
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 1u) != 0)
            {
                w.WriteAttributeString("dn", dn );
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("lcOwn", lcOwn );
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("modTs", modTs );
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("nodeId", nodeId );
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 2u) != 0)
            {
                // When rn is empty it is taken from the last dn segment. The pattern strips
                // everything up to the final '/', so "topology/pod-1/node-101" becomes "node-101".
                w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn );
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 4u) != 0)
            {
                w.WriteAttributeString("status", status );
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("subscribe", subscribe );
            }
            // uid is skipped when xtraProperty already holds "Uid", which happens when loading
            // could not parse it: "70000", for example, exceeds the ushort limit of 65535. The raw
            // text then goes out through the extra-property loop below instead of as a second uid
            // attribute.
            if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("Uid"))
            {
                w.WriteAttributeString("uid", XmlConvert.ToString(uid) );
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 8u) != 0)
            {
                foreach (string i in xtraProperty.Keys)
                {
                    w.WriteAttributeString(Utils.FirstCharLower(i), xtraProperty[i] );
                }
            }
            // Children come after every attribute because XmlWriter accepts no attributes once
            // element content has begun; they receive the same option.
            childWriteXml(w, option);
            w.WriteEndElement();
        }
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // IsEmptyElement must be read before MoveToNextAttribute, because it reports false
            // once the reader sits on an attribute. True here means a self-closing element with no
            // children to load.
            bool has_childs = r.IsEmptyElement;
            SetHandle(Acihandle);
            //attribs
            while (r.MoveToNextAttribute())
            {
                try
                {
                    switch (r.Name)
                    {
                        case "childAction":
                            childAction = r.Value; break;

                        case "dn":
                            dn = r.Value; break;

                        case "lcOwn":
                            lcOwn = r.Value; break;

                        case "modTs":
                            modTs = r.Value; break;

                        case "nodeId":
                            nodeId = r.Value; break;

                        case "rn":
                            // rn is derived from dn only when dn appeared earlier in the element;
                            // if an empty rn comes before dn, rn stays empty.
                            rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value; break;

                        case "status":
                            status = r.Value; break;

                        case "subscribe":
                            subscribe = r.Value; break;

                        case "uid":
                            // XmlConvert.ToUInt16 throws on non-numeric text or on values above
                            // 65535, which sends this attribute to the catch below.
                            uid = XmlConvert.ToUInt16(r.Value); break;

                        default:
                            // Unknown attributes are stored under Utils.FirstCharUpper of their
                            // name, and WriteXml writes them back through Utils.FirstCharLower.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value); break;
                    }
                }
                catch (Exception )
                {
                    // Any exception in the switch lands here, such as a failed uid parse or an Add
                    // that rejects a repeated key, and the raw text is then stored by indexer
                    // assignment instead.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            if (has_childs == true)
            {
                return;
            }
            // Reads until the first end tag at this level; text, comments and whitespace are
            // skipped, and each element becomes a child built from its tag name.
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement)
                {
                    return;
                }
                if (r.NodeType != XmlNodeType.Element)
                {
                    continue;
                }
                AciBase v = ClassFactory.CreateObject(r.Name);
                // The child joins the collection before it loads, and its LoadFromXml has to read
                // through its own end tag. Otherwise that tag would be taken here as this
                // element's end, and loading would stop early.
                child.Add(v);
                v.LoadFromXml(r, Acihandle);
            }
        }
        public string MakePDn()
        {
			// String.Format with no arguments returns its format text unchanged, so this always
			// yields "None".
			return String.Format("None");
        }
    }
}
