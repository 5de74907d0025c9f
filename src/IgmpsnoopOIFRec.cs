/*
 * Models one read-only snooping record and moves it to and from XML. LoadFromXml copies known
 * attributes into private fields, routes unknown or unparseable ones into xtraProperty, then
 * builds nested children through ClassFactory until its own end element. WriteXml does the
 * reverse, writing each field as an attribute, then handing children to childWriteXml. The static
 * metas give each property's XML name and access type, and Meta binds them to the rn template that
 * MakeRn fills from Id.
 */
#region 

using System;
using System.Xml;

#endregion

namespace Calranex.Aci
{
    public class IgmpsnoopOIFRec : ManagedObject
    {
        #region Properties
        private string childAction;
        private string expireTs;
        private string id;
        private string modTs;
        private string name;
        private ushort numGqMiss;
		#endregion    
        #region Dirty Mask

        const uint FLD_MASK0 = 0x0000000fU;

		#endregion
		
		/// <summary>
		/// Privilege names handed to Meta below as the class's access list.
		/// </summary>
		public static string[] AccessPrivilege = {"access-protocol-l2", "access-protocol-l3", "admin", "fabric-protocol-l3", "tenant-ext-protocol-l3", "tenant-protocol-l3"};

		public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta ExpireTsMeta = new AciPropertyMeta("ExpireTs", "expireTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[] {"0-4294967295"});
		/// <summary>
		/// Id is the only property marked Naming, and it is the value MakeRn inserts into the rn.
		/// </summary>
		public static readonly AciPropertyMeta IdMeta = new AciPropertyMeta("Id", "id", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
		/// <summary>
		/// Like ExpireTs, ModTs must match the timestamp pattern, and it also lists "never" as an
		/// accepted value.
		/// </summary>
		public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue","never"}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, 1, 128, null, new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta NumGqMissMeta = new AciPropertyMeta("NumGqMiss", "numGqMiss", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});

		/// <summary>
		/// Meta collects all eight property metas, with the rn template oif-{[Id]} and the class
		/// marked OutputOnly.
		/// </summary>
		public static readonly AciMoMeta Meta = new AciMoMeta("IgmpsnoopOIFRec", "igmpsnoopOIFRec", "oif-{[Id]}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {"IgmpsnoopHostRec"}, AccessPrivilege, new AciPropertyMeta[] {DnMeta, ExpireTsMeta, IdMeta, ModTsMeta, NameMeta, NumGqMissMeta, RnMeta, StatusMeta});

        /// <summary>
        /// Every field behind these getters is set only by LoadFromXml, apart from id, which the
        /// third constructor can also set.
        /// </summary>
        protected internal string ChildAction { get { return childAction;} }
        public string ExpireTs { get { return expireTs;} }
        public string Id { get { return id;} }
        public string ModTs { get { return modTs;} }
        public string Name { get { return name;} }
        public ushort NumGqMiss { get { return numGqMiss;} }
        

		#region Constructor

        public IgmpsnoopOIFRec() { }

        /// <summary>
        /// The parent link is set first, then this object is appended to the parent's children, so
        /// the parent can reach it as soon as construction ends.
        /// </summary>
        public IgmpsnoopOIFRec(ManagedObject pMo)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        public IgmpsnoopOIFRec(ManagedObject pMo, string id)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
            // id is assigned after registration, so MakeRn gives a usable rn only once the
            // constructor finishes.
            this.id = id;
        }

        #endregion
        
        #region Methods
        
        public override void MarkDirty()
        {
            // Overwrites dirtyMask0 with the whole mask in one step rather than OR-ing in a single
            // field.
            dirtyMask0 = FLD_MASK0;
        }

        public void AddChild(ManagedObject mo)
        {
            // Appends to the child list without setting the child's parent, unlike the
            // constructors.
            child.Add(mo);
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "igmpsnoopOIFRec", option);
        }
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // In Dirty mode a clean object writes nothing, not even its children.
            if (option == WriteXmlOption.Dirty && !IsDirty())
            {
                return;
            }
            w.WriteStartElement(localName);
            // In Dirty mode each attribute test fails, so a dirty write has no attributes and
            // holds only the children's output.
            if (WriteXmlOption.Dirty != option) w.WriteAttributeString("childAction", childAction);
            if (WriteXmlOption.Dirty != option) w.WriteAttributeString("dn", dn);
            if (WriteXmlOption.Dirty != option) w.WriteAttributeString("expireTs", expireTs);
            if (WriteXmlOption.Dirty != option) w.WriteAttributeString("id", id);
            if (WriteXmlOption.Dirty != option) w.WriteAttributeString("modTs", modTs);
            if (WriteXmlOption.Dirty != option) w.WriteAttributeString("name", name);
            // XmlConvert writes the counter in culture-invariant digits, which the ToUInt16 call
            // in LoadFromXml reads back.
            if (WriteXmlOption.Dirty != option) w.WriteAttributeString("numGqMiss", XmlConvert.ToString(numGqMiss));
            // When no rn was set, it is derived from dn by dropping everything up to the last
            // slash outside brackets, so a dn ending in "/oif-[eth1/5]" yields "oif-[eth1/5]".
            if (WriteXmlOption.Dirty != option) w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            if (WriteXmlOption.Dirty != option) w.WriteAttributeString("status", status);
            // Children are written before the end tag, so they nest inside this element.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Read before any attribute move, because once the reader sits on an attribute node,
            // IsEmptyElement reports false.
            bool isEmptyElement = r.IsEmptyElement;
            SetHandle(Acihandle);
            while(r.MoveToNextAttribute())
            {
                try
                {
                    switch (r.Name)
                    {
                        case "childAction":
                            childAction = r.Value;
                            break;
                        case "dn":
                            dn = r.Value;
                            break;
                        case "expireTs":
                            expireTs = r.Value;
                            break;
                        case "id":
                            id = r.Value;
                            break;
                        case "modTs":
                            modTs = r.Value;
                            break;
                        case "name":
                            name = r.Value;
                            break;
                        case "numGqMiss":
                            // Text that is not a number or is above 65535, such as "70000", makes
                            // ToUInt16 throw; the catch then stores the raw text and numGqMiss
                            // keeps its earlier value.
                            numGqMiss = XmlConvert.ToUInt16(r.Value);
                            break;
                        case "rn":
                            // Greedy matching runs to the last slash; the balancing group d counts
                            // open brackets, and (?(d)(?!)) rejects any slash where that count is
                            // above zero, so a slash inside brackets never ends the match.
                            rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        case "status":
                            status = r.Value;
                            break;
                        default:
                            // If Add throws, the catch below stores the value through the indexer
                            // instead.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch
                {
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // A self-closing element has no children and no end tag, so reading further would
            // consume the siblings that follow.
            if (isEmptyElement) return;

            // Text and other non-element nodes are skipped; the first EndElement at this level
            // ends the load.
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
                AciBase child = ClassFactory.CreateObject(r.Name);
                // Each child is added to the list before it loads, and it reads its own subtree so
                // this loop resumes after it.
                this.child.Add(child);
                child.LoadFromXml(r, Acihandle);
            }
        }


        public override string MakeRn()
        {
            // The brackets keep a slash inside id whole; for example, id "eth1/5" gives
            // "oif-[eth1/5]", which the rn regex treats as one segment.
            return string.Format("oif-[{0}]", id);
        }

        public string MakePDn()
        {
            return string.Format("None");
        }
        #endregion
    }
}
