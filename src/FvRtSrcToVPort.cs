/*
 * Models one fvRtSrcToVPort object that can be attached to a parent, populated from XML and
 * written back as XML. LoadFromXml maps the known attributes to fields, keeps any others in
 * xtraProperty, and builds child objects through ClassFactory. WriteXml writes the fields as
 * attributes before the children. MakeRn names the object from tDn, and an empty rn is filled from
 * dn when reading or writing.
 */
namespace Calranex.Aci
{
    using System;
    using System.Xml;
    using System.Text.RegularExpressions;

    public class FvRtSrcToVPort : ManagedObject
    {
        private string childAction;
        private string lcOwn;
        private string modTs;
        private string tCl;
        private string tDn;
        /// <summary>
        /// MarkDirty sets dirtyMask0 to exactly this value, discarding whatever bits it held
        /// before.
        /// </summary>
        private const UInt32 FLD_MASK0 = 15;

        public FvRtSrcToVPort() 
        {
        }
        /// <summary>
        /// Sets the parent reference and then adds itself to the parent's collection, so the two
        /// stay linked.
        /// </summary>
        public FvRtSrcToVPort(ManagedObject pMo) 
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
        public FvRtSrcToVPort(ManagedObject pMo, string tDn) 
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
            // Assigned after the object is already registered with pMo, so pMo sees it while tDn
            // is still null.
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
        /// Adds mo to child only; no parent link is set on mo, and the cast throws if mo is not an
        /// AciBase.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            this.child.Add((AciBase)mo);
        }        

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) 
        {
            WriteXml(w, "fvRtSrcToVPort", option);
        }

        /// <summary>
        /// With Dirty, nothing is written unless IsDirty is true, and even then the element has no
        /// attributes because each one requires All; children still get the same option. With All,
        /// null fields become empty attributes.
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
                // With rn unset, takes the text of dn after the slash that starts its
                // rtspanSrcToVPort-[...] segment; "x/y/rtspanSrcToVPort-[a/v]" yields
                // "rtspanSrcToVPort-[a/v]".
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
 			
			// Attributes must all be written before this call, since an XmlWriter cannot add
			// attributes after the element's content starts.
			this.childWriteXml(w, option);
			w.WriteEndElement();
		} 

		public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) 
		{ 
            // Read before the attribute walk, because IsEmptyElement is false while the reader is
            // positioned on an attribute.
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
						// dn is used only if its attribute appeared before rn; otherwise an empty
						// rn remains empty. A non-empty rn is taken as is.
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
						// Other attributes go into xtraProperty under Utils.FirstCharUpper of
						// their name; if a case throws, the catch stores the value through the
						// indexer instead.
						xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
						break;
                    }
                }
                catch { xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value; }
            }
            // A self-closing element has nothing more to read, and continuing would consume nodes
            // that belong after it.
            if (isEmptyElement) return;

            while (r.Read()) {
                if (r.NodeType == System.Xml.XmlNodeType.EndElement)
                    return;
                if (r.NodeType != System.Xml.XmlNodeType.Element)
                    continue;

				// Non-element nodes are skipped. Each child element is created from its tag name,
				// added, then loaded with the same handle, and it must stop on its own end tag so
				// that the loop ends on this element's end tag.
				AciBase ch = ClassFactory.CreateObject(r.Name);
				child.Add(ch);
				ch.LoadFromXml(r, Acihandle);
            }
        }

        public override string MakeRn()
        {
            // tDn "a/v" gives "rtspanSrcToVPort-[a/v]"; a null tDn gives "rtspanSrcToVPort-[]".
            return string.Format("rtspanSrcToVPort-[{0}]", tDn);
        }
 
        public string MakePDn()
        {
            // Returns the fixed text "None", not null.
            return string.Format("None");
        }

        /// <summary>
        /// A static, writable array shared by every instance; it holds one empty string, the same
        /// as the list given to Meta.
        /// </summary>
        public static string[] AccessPrivilege = { "" }; 

	public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0U, 256U, null, new string[] {}, new string[] {"0-4294967295"});

	public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[] {"0-4294967295"});

	public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] {"0-4294967295"});

	public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0U, 256U, null, new string[] {}, new string[] {"0-4294967295"});

	/// <summary>
	/// Status is the only ReadWrite property; its pattern allows up to three comma-separated words
	/// from created, modified and deleted, e.g. "created,deleted".
	/// </summary>
	public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});

	public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "spanAVSrc", "spanVSrc", "spanVSrcDef", "unspecified"}, new string[] {"0-4294967295"});

	public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 0U, 256U, null, new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// Binds the class name, the element name used by WriteXml and the rn pattern
        /// rtspanSrcToVPort-{[TDn]}, the form MakeRn builds, and lists all seven property metas.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("FvRtSrcToVPort", "fvRtSrcToVPort", "rtspanSrcToVPort-{[TDn]}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {}, new string[] {""}, new AciPropertyMeta[] {DnMeta, LcOwnMeta, ModTsMeta, RnMeta, StatusMeta, TClMeta, TDnMeta});
    }
}
