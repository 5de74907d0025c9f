/*
 * Represents one compRtPhys node, a managed object whose relative name is always rtphys. It reads
 * its attributes and nested child elements from XML and writes them back the same way. Known
 * attributes go to fields, unknown ones to xtraProperty, and children come from ClassFactory. With
 * the Dirty option, dn, rn and status are written only when their bits in dirtyMask0 are set.
 * Because the name is fixed, no constructor takes tDn.
 */
using System;
using System.Text.RegularExpressions;
using System.Xml;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Web;
namespace Calranex.Aci {
    #region CompRtPhys
    public  class CompRtPhys : ManagedObject {
        public CompRtPhys() {
        }
        /// <summary>
        /// The object records pMo as its parent and then adds itself to pMo's child list. Passing
        /// null fails.
        /// </summary>
        public CompRtPhys(ManagedObject pMo) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
        
        #region Constants
        public static String[] AccessPrivilege = new string[]{"admin"};
        #endregion

        #region Versions
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{"defaultValue", "never"}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"compHv", "defaultValue", "unspecified"}, new string[]{"0-4294967295"});
        /// <summary>
        /// Unlike the other route objects, TDn here is ReadOnly rather than Naming, since it takes
        /// no part in the rn.
        /// </summary>
        public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{"0-4294967295"});
        
        /// <summary>
        /// The rn template is the fixed word rtphys, the same string that MakeRn returns.
        /// </summary>
        public readonly static AciMoMeta Meta = new AciMoMeta("CompRtPhys", "compRtPhys", "rtphys", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[]{}, new string[]{"admin"}, new AciPropertyMeta[]{DnMeta, LcOwnMeta, ModTsMeta, RnMeta, StatusMeta, TClMeta, TDnMeta});
        #endregion

        /// <summary>
        /// The low four bits. MarkDirty copies them into dirtyMask0.
        /// </summary>
        private const uint FLD_MASK0 = 0x0fu;
        private static System.Collections.Generic.Dictionary<string, int> propertyMap = null;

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
		/// Replaces the mask outright, so earlier higher bits are dropped and the low four are set.
		/// </summary>
		public override void MarkDirty() {
            dirtyMask0 = CompRtPhys.FLD_MASK0;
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
		/// Only appends. The child's parent is left as it was.
		/// </summary>
		public void AddChild(ManagedObject mo)
		{
			child.Add(mo);
		}

		public override void WriteXml(System.Xml.XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            WriteXml(w, "compRtPhys", option);
        }
        
        /// <summary>
        /// In Dirty mode, only a dirty object writes its element.
        /// </summary>
        public override void WriteXml(System.Xml.XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            if (option == WriteXmlOption.Dirty && !IsDirty())
                return;
            String rn = this.rn;
            w.WriteStartElement(localName);
            if (option == WriteXmlOption.All)w.WriteAttributeString("childAction", this.childAction);
            // In Dirty mode dn appears only when its dirty bit is set. With All it always appears.
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_DN) != 0) w.WriteAttributeString("dn", this.dn);
            if (option == WriteXmlOption.All) w.WriteAttributeString("lcOwn", this.lcOwn);
            if (option == WriteXmlOption.All) w.WriteAttributeString("modTs", this.modTs);
            // An empty rn falls back to dn with everything up to the last slash outside brackets
            // removed. For example, topo/node/rtphys gives rtphys.
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_RN) != 0) w.WriteAttributeString("rn", String.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_STATUS) != 0)w.WriteAttributeString("status", this.status);
            // The read-only tCl and tDn attributes are emitted only with All.
            if (option == WriteXmlOption.All) w.WriteAttributeString("tCl", this.tCl);
            if (option == WriteXmlOption.All) w.WriteAttributeString("tDn", this.tDn);
            childWriteXml(w, option);
            w.WriteEndElement();
        }

		public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null ) {
			// Captured first, because IsEmptyElement reads false once the reader is on an
			// attribute.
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
				        // The dn value is available here only if dn came before rn in the element.
				        case "rn" : this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value; break;
				        case "status" : this.status = r.Value; break;
				        case "tCl" : this.tCl = r.Value; break;
				        case "tDn" : this.tDn = r.Value; break;
				        // Any attribute not named above is kept in xtraProperty, with its name
				        // starting in upper case.
				        default : this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value); break;
			        }
                } 
                catch {
				     // Falls back to the indexer when Add throws, which happens on a duplicate
				     // name, so the last occurrence wins.
				     this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
				}
            }
			// A self-closing element ends here, so the sibling nodes are left unread.
			if (empty) return;
			while (r.Read())
			{
				if (r.NodeType == System.Xml.XmlNodeType.EndElement) break;
				if (r.NodeType != System.Xml.XmlNodeType.Element) continue;
				// Creates each child from its element name and appends it before loading, which
				// keeps document order. The child consumes its own subtree.
				var obj = ClassFactory.CreateObject(r.Name);
				AciBase v = obj;
				child.Add(v);
				v.LoadFromXml(r,Acihandle);
			}
		}

        #region Mo Name
        public override string MakeRn()
        {
            // Always the same name, whatever tDn holds.
            return "rtphys";
        }

        public string MakePDn()
        {
            // The format string has no placeholders, so the result is the plain text None.
            return String.Format("None");
        }
        #endregion
    }
    #endregion
}
