/*
 * Models one fvRtSrcToEpg object, which can be created under a parent, loaded from an XML element
 * and serialized back. LoadFromXml sets the private fields from attributes, stores unknown ones in
 * xtraProperty, and recursively builds children via ClassFactory. WriteXml writes those fields and
 * then delegates to childWriteXml. The relative name is built from tDn, and an empty rn is derived
 * from dn on both read and write.
 */
namespace Calranex.Aci
{
    using System;
    using System.Xml;
    using System.Text.RegularExpressions;

    public class FvRtSrcToEpg : ManagedObject
    {
        private string childAction;
        private string lcOwn;
        private string modTs;
        private string tCl;
        private string tDn;
        /// <summary>
        /// MarkDirty overwrites dirtyMask0 with this value rather than OR-ing it in.
        /// </summary>
        private const UInt32 FLD_MASK0 = 15;

        public FvRtSrcToEpg() 
        {
        }
        /// <summary>
        /// The parent link is set before the object registers itself with the parent; the
        /// parameterless constructor leaves the object unattached.
        /// </summary>
        public FvRtSrcToEpg(ManagedObject pMo) 
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
        public FvRtSrcToEpg(ManagedObject pMo, string tDn) 
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
            // tDn is stored after registration, so AddManagedObject runs while tDn is still null.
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
        /// Appends mo to child without setting mo's parent, and the cast throws for anything that
        /// is not an AciBase.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            this.child.Add((AciBase)mo);
        }        

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) 
        {
            WriteXml(w, "fvRtSrcToEpg", option);
        }

        /// <summary>
        /// Under Dirty, a clean object is skipped entirely, and a dirty one produces an element
        /// with no attributes, since every attribute is gated on All; children are still written
        /// with the same option. Under All, unset fields appear as empty attributes.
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
                // Falls back to the text after the last slash of dn; dn "p/q/rtspanSrcToEpg-[t]"
                // yields "rtspanSrcToEpg-[t]".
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
 			
			// The children are written after all attributes, because an XmlWriter cannot add
			// attributes to an element once its content has begun.
			this.childWriteXml(w, option);
			w.WriteEndElement();
		} 

		public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) 
		{ 
            // Captured first, because after MoveToNextAttribute the reader sits on an attribute
            // node, where IsEmptyElement is false.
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
						// The fallback needs dn to be set already, so an empty rn listed before dn
						// stays empty. An rn with any text is kept as given.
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
						// Unrecognized attributes land in xtraProperty keyed by
						// Utils.FirstCharUpper of the name; when any case throws, the catch writes
						// through the indexer instead.
						xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
						break;
                    }
                }
                catch { xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value; }
            }
            // Without this return, the read loop would run past a self-closing element into its
            // siblings.
            if (isEmptyElement) return;

            while (r.Read()) {
                if (r.NodeType == System.Xml.XmlNodeType.EndElement)
                    return;
                if (r.NodeType != System.Xml.XmlNodeType.Element)
                    continue;

				// Text, comments and whitespace are skipped. Each child element is instantiated by
				// tag name, added to child, then loaded with the same handle, and it must leave
				// the reader on its own end tag so that this loop stops at this element's end tag.
				AciBase ch = ClassFactory.CreateObject(r.Name);
				child.Add(ch);
				ch.LoadFromXml(r, Acihandle);
            }
        }

        /// <summary>
        /// tDn "uni/a" yields "rtspanSrcToEpg-[uni/a]"; a null tDn yields "rtspanSrcToEpg-[]".
        /// </summary>
        public override string MakeRn()
        {
            return string.Format("rtspanSrcToEpg-[{0}]", tDn);
        }
 
        public string MakePDn()
        {
            // Always the literal string "None".
            return string.Format("None");
        }

        /// <summary>
        /// Shared by all instances and writable; it holds a single empty string, as does the
        /// privilege list passed to Meta.
        /// </summary>
        public static string[] AccessPrivilege = { "" }; 

	public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0U, 256U, null, new string[] {}, new string[] {"0-4294967295"});

	public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[] {"0-4294967295"});

	public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] {"0-4294967295"});

	public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0U, 256U, null, new string[] {}, new string[] {"0-4294967295"});

	/// <summary>
	/// Status is the only ReadWrite property; the pattern accepts up to three comma-separated
	/// values from created, modified and deleted, e.g. "modified,deleted".
	/// </summary>
	public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});

	public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "spanASrc", "spanSrc", "spanSrcDef", "spanVSrc", "spanVSrcDef", "unspecified"}, new string[] {"0-4294967295"});

	public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 0U, 256U, null, new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// Ties the class name and element name to the rn pattern rtspanSrcToEpg-{[TDn]}, which
        /// matches MakeRn, and lists the seven property metas.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("FvRtSrcToEpg", "fvRtSrcToEpg", "rtspanSrcToEpg-{[TDn]}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {}, new string[] {""}, new AciPropertyMeta[] {DnMeta, LcOwnMeta, ModTsMeta, RnMeta, StatusMeta, TClMeta, TDnMeta});
    }
}
