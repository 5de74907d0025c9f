/*
 * Holds one compRtNic node of a managed-object tree and moves it to and from XML. Loading fills
 * fields from attributes, sends unknown ones to xtraProperty, and recursively builds children
 * through ClassFactory. Writing emits the element and then each child. Unlike the read-only
 * attributes, dn, rn and status are also written in Dirty mode, each only when its bit in
 * dirtyMask0 is set. MakeRn turns tDn into the bracketed relative name.
 */
using System;
using System.Text.RegularExpressions;
using System.Xml;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Web;
namespace Calranex.Aci {
    #region CompRtNic
    public  class CompRtNic : ManagedObject {
        public CompRtNic() {
        }
        /// <summary>
        /// Registers the parent first, then the object adds itself to pMo's children. A null pMo
        /// makes this fail.
        /// </summary>
        public CompRtNic(ManagedObject pMo) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
        /// <summary>
        /// Same two-way link as the one-argument constructor, plus the tDn that MakeRn needs.
        /// </summary>
        public CompRtNic(ManagedObject pMo, string tDn) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
            this.tDn = tDn;
        }
        
        #region Constants
        public static String[] AccessPrivilege = new string[]{""};
        #endregion

        #region Versions
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{"defaultValue", "never"}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[]{}, new string[]{"0-4294967295"});
        /// <summary>
        /// The tCl descriptor lists three named values, fewer than the compRtHyper descriptor.
        /// </summary>
        public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"defaultValue", "fvCEp", "unspecified"}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 0, 256, null, new string[]{}, new string[]{"0-4294967295"});
        
        /// <summary>
        /// The template rtfvNic-{[TDn]} matches the string MakeRn builds, and TDn is the property
        /// with Naming access.
        /// </summary>
        public readonly static AciMoMeta Meta = new AciMoMeta("CompRtNic", "compRtNic", "rtfvNic-{[TDn]}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[]{}, new string[]{""}, new AciPropertyMeta[]{DnMeta, LcOwnMeta, ModTsMeta, RnMeta, StatusMeta, TClMeta, TDnMeta});
        #endregion

        /// <summary>
        /// Sets the low four bits. MarkDirty assigns exactly this value to dirtyMask0.
        /// </summary>
        private const uint FLD_MASK0 = 0x0fu;
        private static System.Collections.Generic.Dictionary<string, int> propertyMap = null;

		/// <summary>
		/// Set only from the childAction attribute, and written only with the All option.
		/// </summary>
		private string childAction;
        private string lcOwn;
        private string modTs;
        private string tCl;
        private string tDn;
        public string LcOwn {
            get {
                return lcOwn;
            }
        }

        public string ModTs {
            get {
                return modTs;
            }
        }

        public string TCl {
            get {
                return tCl;
            }
        }

        public string TDn {
            get {
                return tDn;
            }
        }

        #region Dirty Flag Manipulation
		/// <summary>
		/// Overwrites the whole mask, so every bit tested by WriteXml in Dirty mode is set only if
		/// it lies within the low four bits.
		/// </summary>
		public override void MarkDirty() {
            dirtyMask0 = CompRtNic.FLD_MASK0;
        }
        #endregion

		protected internal string ChildAction
		{
			get
			{
				return childAction;
			}
		}

		/// <summary>
		/// Adds the child without recording this object as its parent.
		/// </summary>
		public void AddChild(ManagedObject mo)
		{
			child.Add(mo);
		}

		/// <summary>
		/// Fixes the element name to compRtNic.
		/// </summary>
		public override void WriteXml(System.Xml.XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            WriteXml(w, "compRtNic", option);
        }
        
        public override void WriteXml(System.Xml.XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            // A clean object in Dirty mode produces no output, so an unchanged subtree is skipped
            // entirely.
            if (option == WriteXmlOption.Dirty && !IsDirty())
                return;
            String rn = this.rn;
            w.WriteStartElement(localName);
            if (option == WriteXmlOption.All)w.WriteAttributeString("childAction", this.childAction);
            // With All, or any option other than Dirty, dn is always written. With Dirty it is
            // written only when its dirty bit is set.
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_DN) != 0) w.WriteAttributeString("dn", this.dn);
            if (option == WriteXmlOption.All) w.WriteAttributeString("lcOwn", this.lcOwn);
            if (option == WriteXmlOption.All) w.WriteAttributeString("modTs", this.modTs);
            // When rn is empty and dn is present, the text up to the last slash outside brackets
            // is removed. For example, uni/x/rtfvNic-[p/q] gives rtfvNic-[p/q].
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_RN) != 0) w.WriteAttributeString("rn", String.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_STATUS) != 0)w.WriteAttributeString("status", this.status);
            // The tCl and tDn attributes appear only with All, never in a Dirty write.
            if (option == WriteXmlOption.All) w.WriteAttributeString("tCl", this.tCl);
            if (option == WriteXmlOption.All) w.WriteAttributeString("tDn", this.tDn);
            // Children follow the attributes, and each child applies the same option to itself.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

		public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null ) {
			// Taken before MoveToNextAttribute, because on an attribute node the reader reports
			// false.
			var empty = r.IsEmptyElement;
            SetHandle(Acihandle);
			while (r.MoveToNextAttribute())
			{
                try {
				    switch(r.Name){
				        case "childAction" : this.childAction = r.Value; break;
				        case "dn" : this.dn = r.Value; break;
				        case "lcOwn" : this.lcOwn = r.Value; break;
				        case "modTs" : this.modTs = r.Value; break;
				        // Deriving rn from dn needs dn to appear before rn in the attribute list.
				        // Otherwise an empty rn is kept as it is.
				        case "rn" : this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value; break;
				        case "status" : this.status = r.Value; break;
				        case "tCl" : this.tCl = r.Value; break;
				        case "tDn" : this.tDn = r.Value; break;
				        // The catch then retries the same Add.
				        default : this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value); break;
			        }
                } 
                catch {
				     // The indexer replaces an existing entry, so a repeated unknown attribute
				     // ends with its last value rather than failing the load.
				     this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
				}
            }
			// A self-closing element has nothing inside it, and further reads would run into its
			// siblings.
			if (empty) return;
			while (r.Read())
			{
				if (r.NodeType == System.Xml.XmlNodeType.EndElement) break;
				if (r.NodeType != System.Xml.XmlNodeType.Element) continue;
				// ClassFactory picks the type by element name. The child is appended before it
				// loads, and its loading consumes up to its own end tag.
				var obj = ClassFactory.CreateObject(r.Name);
				AciBase v = obj;
				child.Add(v);
				v.LoadFromXml(r,Acihandle);
			}
		}

        #region Mo Name
        public override string MakeRn()
        {
            
            // A tDn of abc gives rtfvNic-[abc]. A null tDn yields rtfvNic-[].
            return String.Format("rtfvNic-[{0}]", this.tDn);
        }

        public string MakePDn()
        {
            // Returns the literal None whatever the object holds.
            return String.Format("None");
        }
        #endregion
    }
    #endregion
}
