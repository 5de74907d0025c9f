/*
 * Models one compRtHyper node in a tree of managed objects and converts it between that tree and
 * XML. LoadFromXml copies the known attributes into fields, puts any other attribute into
 * xtraProperty, and builds one child object per nested element through ClassFactory. WriteXml
 * writes the same fields back and then the children, in list order. MakeRn builds the relative
 * name from tDn using the rn template in Meta, so tDn has to be set first, either by the
 * two-argument constructor or by loading. The class's own four properties have getters only, so
 * loading is the only way they change after construction.
 */
using System;
using System.Text.RegularExpressions;
using System.Xml;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Web;
namespace Calranex.Aci {
    #region CompRtHyper
    public  class CompRtHyper : ManagedObject {
        public CompRtHyper() {
        }
        /// <summary>
        /// Links the new object to pMo in both directions: pMo is recorded as its parent, then the
        /// object adds itself to pMo's children. A null pMo fails, at the latest on the
        /// AddManagedObject call.
        /// </summary>
        public CompRtHyper(ManagedObject pMo) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
        /// <summary>
        /// Links to the parent the same way, and also sets tDn, the value MakeRn places inside the
        /// brackets of the rn.
        /// </summary>
        public CompRtHyper(ManagedObject pMo, string tDn) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
            this.tDn = tDn;
        }
        
        #region Constants
        public static String[] AccessPrivilege = new string[]{"admin","vmm-connectivity"};
        #endregion

        #region Versions
        /// <summary>
        /// Each descriptor pairs a property name with its XML attribute name and its type.
        /// ModTsMeta and StatusMeta also carry a regular expression, and LcOwnMeta and TClMeta
        /// carry a list of named values.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[]{"0-4294967295"});
        /// <summary>
        /// The pattern takes a four-digit year, month 01 to 12, day 00 to 31, hour 00 to 23, an
        /// optional three-digit fraction and an optional offset written only with a plus sign.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{"defaultValue", "never"}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{"0-4294967295"});
        /// <summary>
        /// Accepts up to three of the words created, modified and deleted joined by commas, such as
        /// created,modified. Every part is optional, so an empty value also fits.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"defaultValue", "dhcpCEp", "dhcpPEp", "fvCEp", "fvDEp", "fvEp", "fvEpDef", "fvEpDefRef", "fvTunDef", "fvTunDefRef", "fvVDEp", "fvtopoEp", "opflexIDEp", "spanCEpDef", "spanCEpDefRef", "unspecified"}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 0, 256, null, new string[]{}, new string[]{"0-4294967295"});
        
        /// <summary>
        /// The rn template rtfvHyper-{[TDn]} has the same shape that MakeRn produces. The seven
        /// descriptors listed here cover every attribute WriteXml emits except childAction.
        /// </summary>
        public readonly static AciMoMeta Meta = new AciMoMeta("CompRtHyper", "compRtHyper", "rtfvHyper-{[TDn]}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[]{}, new string[]{"admin","vmm-connectivity"}, new AciPropertyMeta[]{DnMeta, LcOwnMeta, ModTsMeta, RnMeta, StatusMeta, TClMeta, TDnMeta});
        #endregion

        /// <summary>
        /// The four low bits are set. MarkDirty copies this whole mask into dirtyMask0.
        /// </summary>
        private const uint FLD_MASK0 = 0x0fu;
        private static System.Collections.Generic.Dictionary<string, int> propertyMap = null;

		/// <summary>
		/// Filled only by LoadFromXml and written back only when the option is All.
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
		/// Assigns dirtyMask0 instead of OR-ing into it. Any bit above the low four is cleared, and
		/// all four low bits become set.
		/// </summary>
		public override void MarkDirty() {
            dirtyMask0 = CompRtHyper.FLD_MASK0;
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
		/// Appends to the children without setting mo's parent, unlike the constructors that take a
		/// parent.
		/// </summary>
		public void AddChild(ManagedObject mo)
		{
			child.Add(mo);
		}

		public override void WriteXml(System.Xml.XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            WriteXml(w, "compRtHyper", option);
        }
        
        public override void WriteXml(System.Xml.XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            // In Dirty mode a clean object writes nothing at all, not even an empty element or its
            // children.
            if (option == WriteXmlOption.Dirty && !IsDirty())
                return;
            String rn = this.rn;
            w.WriteStartElement(localName);
            // Every attribute below is guarded by option == All. For any other option the element
            // carries no attributes, only its children.
            if (option == WriteXmlOption.All) w.WriteAttributeString("childAction", this.childAction);
            if (option == WriteXmlOption.All) w.WriteAttributeString("dn", this.dn);
            if (option == WriteXmlOption.All) w.WriteAttributeString("lcOwn", this.lcOwn);
            if (option == WriteXmlOption.All) w.WriteAttributeString("modTs", this.modTs);
            // An empty rn is derived from dn by removing everything up to the last slash that lies
            // outside square brackets. For example, uni/comp/rtfvHyper-[a/b] gives
            // rtfvHyper-[a/b], because the slash inside the brackets is skipped.
            if (option == WriteXmlOption.All) w.WriteAttributeString("rn", String.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            if (option == WriteXmlOption.All) w.WriteAttributeString("status", this.status);
            if (option == WriteXmlOption.All) w.WriteAttributeString("tCl", this.tCl);
            if (option == WriteXmlOption.All) w.WriteAttributeString("tDn", this.tDn);
            // Children are written after all attributes, because XmlWriter rejects an attribute
            // once child content has started.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

		public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null ) {
			// Read before moving to the attributes, because the reader reports false for
			// IsEmptyElement while it is positioned on an attribute.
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
				        // The fallback works only if dn came earlier among the attributes. If rn
				        // precedes dn, an empty rn stays empty.
				        case "rn" : this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value; break;
				        case "status" : this.status = r.Value; break;
				        case "tCl" : this.tCl = r.Value; break;
				        case "tDn" : this.tDn = r.Value; break;
				        // Unknown attributes are kept under a name that starts with a capital
				        // letter.
				        default : this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value); break;
			        }
                } 
                catch {
				     // Dictionary.Add throws on a duplicate key, and the indexer overwrites, so an
				     // attribute name that repeats keeps its last value. Because the try covers
				     // the whole switch, a failure in any case also lands here.
				     this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
				}
            }
			// An empty element has no end tag, so reading further would consume the nodes that
			// follow it.
			if (empty) return;
			while (r.Read())
			{
				if (r.NodeType == System.Xml.XmlNodeType.EndElement) break;
				if (r.NodeType != System.Xml.XmlNodeType.Element) continue;
				// Each child object is created from its element name and added to the list before
				// it loads, so the list keeps document order. The child reads up to its own end
				// tag, so the next Read continues after it.
				var obj = ClassFactory.CreateObject(r.Name);
				AciBase v = obj;
				child.Add(v);
				v.LoadFromXml(r,Acihandle);
			}
		}

        #region Mo Name
        public override string MakeRn()
        {
            
            // A tDn of x gives rtfvHyper-[x]. A null tDn gives rtfvHyper-[], because String.Format
            // writes null as empty.
            return String.Format("rtfvHyper-[{0}]", this.tDn);
        }

        public string MakePDn()
        {
            // The format string has no placeholders, so the result is always the literal None.
            return String.Format("None");
        }
        #endregion
    }
    #endregion
}
