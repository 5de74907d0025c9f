/*
 * Models one fvRtSrcToEpP object as a node that can be attached to a parent, read from XML and
 * written back. LoadFromXml fills the private fields from attributes and builds child objects
 * through ClassFactory. WriteXml emits the same fields as attributes and then the children. MakeRn
 * derives the relative name from tDn, and rn falls back to the tail of dn when it is empty on read
 * or write.
 */
namespace Calranex.Aci
{
    using System;
    using System.Xml;
    using System.Text.RegularExpressions;

    public class FvRtSrcToEpP : ManagedObject
    {
        private string childAction;
        private string lcOwn;
        private string modTs;
        private string tCl;
        private string tDn;
        /// <summary>
        /// MarkDirty assigns this whole constant to dirtyMask0, replacing any bits already set
        /// rather than adding to them.
        /// </summary>
        private const UInt32 FLD_MASK0 = 15;

        public FvRtSrcToEpP() 
        {
        }
        public FvRtSrcToEpP(ManagedObject pMo) 
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
        /// <summary>
        /// tDn is assigned only after AddManagedObject has run, so the parent sees this object
        /// while its tDn is still null.
        /// </summary>
        public FvRtSrcToEpP(ManagedObject pMo, string tDn) 
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
            this.tDn = tDn;
        }
        public override void MarkDirty()
        {
            this.dirtyMask0 = FLD_MASK0;
        }
        protected internal string ChildAction
        {
            get { return this.childAction; }
        }
        public string LcOwn
        {
            get { return this.lcOwn; }
        }
        public string ModTs
        {
            get { return this.modTs; }
        }
        public string TCl
        {
            get { return this.tCl; }
        }
        public string TDn
        {
            get { return this.tDn; }
        }

        /// <summary>
        /// Only appends to child; unlike the parent constructors, it sets no parent link on mo, and
        /// the cast fails for an object that is not an AciBase.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            this.child.Add((AciBase)mo);
        }        

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) 
        {
            WriteXml(w, "fvRtSrcToEpP", option);
        }

        /// <summary>
        /// With Dirty, an unchanged object writes nothing, and a dirty one writes a bare element
        /// with no attributes because each attribute below is gated on All; the children still
        /// receive the same option. With All, a null field is written as an empty attribute.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) 
        {
            if (option == WriteXmlOption.Dirty && !IsDirty()) 
            {
                return;
            }
			
			w.WriteStartElement(localName);

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("childAction", childAction);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("dn", dn);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("lcOwn", lcOwn);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("modTs", modTs);
            }
            if (option == WriteXmlOption.All) {
                // When rn is unset but dn is known, the last dn segment is used; for dn
                // "a/b/rtspanSrcToEpP-[x]" this writes "rtspanSrcToEpP-[x]". A tDn holding a slash
                // is kept whole.
                w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("status", status);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("tCl", tCl);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("tDn", tDn);
            }
 			
			this.childWriteXml(w, option);
			w.WriteEndElement();
		} 

		public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) 
		{ 
            // This is read before moving to the attributes, because IsEmptyElement reports false
            // once the reader sits on an attribute node.
            bool isEmptyElement = r.IsEmptyElement;
			SetHandle(Acihandle);
            while (r.MoveToNextAttribute()) {
                try {
                    switch (r.Name) {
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
                    case "rn":
						// An empty rn is rebuilt from dn only if the dn attribute came earlier in
						// the element; otherwise this.dn is still unset and rn stays empty. A
						// missing rn attribute leaves rn untouched.
						this.rn = r.Value == "" && !string.IsNullOrEmpty(this.dn)
                                ? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "")
                                : r.Value;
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
					default:
						// Unknown attributes are kept under Utils.FirstCharUpper of their name. If
						// any case throws, the catch stores the value through xtraProperty's
						// indexer instead of Add.
						xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
						break;
                    }
                }
                catch { xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value; }
            }
            // A self-closing element has no content or end tag, so returning here keeps the loop
            // below from reading on into the next node.
            if (isEmptyElement) return;

            while (r.Read()) {
                if (r.NodeType == System.Xml.XmlNodeType.EndElement)
                    return;
                if (r.NodeType != System.Xml.XmlNodeType.Element)
                    continue;

				// Each child element is built from its tag name and added before it loads. The
				// loop ends at the first end tag it meets, so it relies on each child's
				// LoadFromXml stopping on that child's own end tag, as this method does.
				AciBase ch = ClassFactory.CreateObject(r.Name);
				child.Add(ch);
				ch.LoadFromXml(r, Acihandle);
            }
        }

        /// <summary>
        /// tDn "uni/t1" gives "rtspanSrcToEpP-[uni/t1]"; a null tDn gives "rtspanSrcToEpP-[]"
        /// because string.Format writes null as empty.
        /// </summary>
        public override string MakeRn()
        {
            return string.Format("rtspanSrcToEpP-[{0}]", tDn);
        }
 
        /// <summary>
        /// Returns the literal text "None", never null or a computed dn.
        /// </summary>
        public string MakePDn()
        {
            return string.Format("None");
        }

        /// <summary>
        /// This is public, static and mutable, so a change affects every instance; it holds
        /// "admin", matching the list in Meta.
        /// </summary>
        public static string[] AccessPrivilege = { "admin" }; 

	public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0U, 256U, null, new string[] {}, new string[] {"0-4294967295"});

	public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[] {"0-4294967295"});

	public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] {"0-4294967295"});

	public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0U, 256U, null, new string[] {}, new string[] {"0-4294967295"});

	/// <summary>
	/// Status is the only ReadWrite property here; its pattern allows up to three comma-separated
	/// words from created, modified and deleted, e.g. "created,modified".
	/// </summary>
	public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});

	public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "spanSrc", "unspecified"}, new string[] {"0-4294967295"});

	public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 0U, 256U, null, new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// Links the class name, the element name written by WriteXml and an rn pattern with TDn in
        /// brackets, the shape MakeRn builds, and lists all seven property metas.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("FvRtSrcToEpP", "fvRtSrcToEpP", "rtspanSrcToEpP-{[TDn]}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {}, new string[] {"admin"}, new AciPropertyMeta[] {DnMeta, LcOwnMeta, ModTsMeta, RnMeta, StatusMeta, TClMeta, TDnMeta});
    }
}
