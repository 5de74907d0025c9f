/*
 * Maps one relation object to and from XML. LoadFromXml fills its string fields from the element's
 * attributes, keeps unknown attributes in xtraProperty, and builds a child object through
 * ClassFactory for each nested element. WriteXml writes the same attributes back and then the
 * children. The static AciPropertyMeta entries describe each attribute and are gathered into Meta,
 * and MakePDn returns a fixed parent dn.
 */
using System;
using System.Xml;
using System.Text.RegularExpressions;
namespace Calranex.Aci {
    public class FirmwareRtResCatFwP : ManagedObject {
		private string childAction;
		private string lcOwn;
		private string modTs;
		private string tCl;
		private string tDn;
        private const uint FLD_MASK0 = 0xfU;
        public FirmwareRtResCatFwP(){
        }
        /// <summary>
        /// Links both ways: this object records pMo as its parent and is added to pMo's list, so
        /// pMo must not be null.
        /// </summary>
        public FirmwareRtResCatFwP(ManagedObject pMo){
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
        public override void MarkDirty(){
            // Assigns the whole mask rather than OR-ing bits in, so every field bit covered by
            // FLD_MASK0 ends up set.
            dirtyMask0 = FLD_MASK0;
        }
		protected internal string ChildAction{
			get{ return this.childAction; }
		}
		public string LcOwn{
			get{ return this.lcOwn; }
		}
		public string ModTs{
			get{ return this.modTs; }
		}
		public string TCl{
			get{ return this.tCl; }
		}
		public string TDn{
			get{ return this.tDn; }
		}
        public void AddChild(ManagedObject mo)
        {
            child.Add(mo);
        }
        public override void WriteXml(XmlWriter w, WriteXmlOption option=WriteXmlOption.All) {
            WriteXml(w, "firmwareRtResCatFwP", option);
        }
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option=WriteXmlOption.All) {
            // Under the Dirty option a clean object writes nothing; a dirty one still gets an
            // element with no attributes, because every switch below handles only All.
            if (option == WriteXmlOption.Dirty && !IsDirty()) {
                return;
            }
            w.WriteStartElement(localName);
			switch (option) {
			
			case WriteXmlOption.All:
				w.WriteAttributeString("childAction", this.childAction);
				break;
			}
			switch (option) {
			
			case WriteXmlOption.All:
				w.WriteAttributeString("dn", this.dn);
				break;
			}
			switch (option) {
			
			case WriteXmlOption.All:
				w.WriteAttributeString("lcOwn", this.lcOwn);
				break;
			}
			switch (option) {
			
			case WriteXmlOption.All:
				w.WriteAttributeString("modTs", this.modTs);
				break;
			}
			switch (option) {
			
			case WriteXmlOption.All:
				// When rn is empty but dn is set, the regex strips the longest prefix ending in a
				// slash that sits outside square brackets, using a balancing group as a depth
				// counter; for example "a/b-[c/d]" gives "b-[c/d]".
				w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn) ? System.Text.RegularExpressions.Regex.Replace(this.dn,@"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/",""): this.rn);
				break;
			}
			switch (option) {
			
			case WriteXmlOption.All:
				w.WriteAttributeString("status", this.status);
				break;
			}
			switch (option) {
			
			case WriteXmlOption.All:
				w.WriteAttributeString("tCl", this.tCl);
				break;
			}
			switch (option) {
			
			case WriteXmlOption.All:
				w.WriteAttributeString("tDn", this.tDn);
				break;
			}
            // Children are written inside this element, before it is closed.
            childWriteXml(w,option);
            w.WriteEndElement();
        }
		public override void LoadFromXml(XmlReader r, AciHandle Acihandle=null) {
			// Read before the attribute loop, because once the reader is positioned on an
			// attribute node, IsEmptyElement reports false.
			bool c = r.IsEmptyElement;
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
				// Same fallback as the writer, but it only sees dn if the dn attribute came
				// earlier in the element.
				this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn) ? System.Text.RegularExpressions.Regex.Replace(this.dn,@"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/",""): r.Value;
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
                    // Unknown attributes are stored under the name with its first character made
                    // upper case.
                    xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                    break;
				}
                }catch { 
                        // If the switch throws, the value is stored through the indexer instead,
                        // so a repeated name overwrites the earlier value.
                        xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
			}
			// An empty element has no content or end tag, so returning here keeps the reader from
			// moving on into the siblings.
			if (c) {
				return;
			}

			// Reading stops at the first end tag. Text, whitespace and other nodes that are not
			// elements are skipped.
			while (r.Read()) {
				if (r.NodeType == XmlNodeType.EndElement) {
					return;
				}
				if (r.NodeType != XmlNodeType.Element) {
					continue;
				}
                // The element name picks the type, and the new child parses its own subtree from
                // the current reader position.
                AciBase tempchild = ClassFactory.CreateObject(r.Name);
                child.Add(tempchild);
                tempchild.LoadFromXml(r, Acihandle);
			}
		}
public string MakePDn()
{
// The parent dn is a constant and does not depend on any field.
return String.Format("uni/fabric/catfwpol");
}

		public static string[] AccessPrivilege = new string[]{"admin"};
		/// <summary>
		/// Dn, Rn and TDn share the same argument pattern. LcOwn and TCl list their allowed words,
		/// while ModTs and Status carry validating patterns.
		/// </summary>
		public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j,
				AciPropertyMeta.AccessType.ReadOnly,
				0,
				256U,
				null,new string[]{}, new string[]{"0-4294967295"});
		public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j,
				AciPropertyMeta.AccessType.ReadOnly,
				null,
				null,
				null,new string[]{"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[]{"0-4294967295"});
		/// <summary>
		/// The pattern accepts forms like 2000-01-31T23:59:59, with optional .fff milliseconds and
		/// an optional +hh:mm offset.
		/// </summary>
		public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j,
				AciPropertyMeta.AccessType.ReadOnly,
				null,
				null,
				@"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",new string[]{"defaultValue", "never"}, new string[]{"0-4294967295"});
		public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j,
				AciPropertyMeta.AccessType.ReadOnly,
				0,
				256U,
				null,new string[]{}, new string[]{"0-4294967295"});
		/// <summary>
		/// The pattern allows up to three comma-separated words from created, modified and deleted.
		/// Status is the only entry marked ReadWrite.
		/// </summary>
		public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j,
				AciPropertyMeta.AccessType.ReadWrite,
				null,
				null,
				@"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}",new string[]{}, new string[]{"0-4294967295"});
		public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j,
				AciPropertyMeta.AccessType.ReadOnly,
				null,
				null,
				null,new string[]{"defaultValue", "fabricInst", "unspecified"}, new string[]{"0-4294967295"});
		public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j,
				AciPropertyMeta.AccessType.ReadOnly,
				0,
				256U,
				null,new string[]{}, new string[]{"0-4294967295"});
		/// <summary>
		/// Meta ties together the XML name, the rn prefix and all seven property entries.
		/// </summary>
		public static readonly AciMoMeta Meta = new AciMoMeta("FirmwareRtResCatFwP", "firmwareRtResCatFwP", "rtresCatFwP", _VersionMeta.Version102j,
                    AciMoMeta.AccessType.OutputOnly,
                    new string[]{}, new string[]{"admin"}, // Mo Access Priv, Parent priv
					new AciPropertyMeta[]{
						DnMeta,
						LcOwnMeta,
						ModTsMeta,
						RnMeta,
						StatusMeta,
						TClMeta,
						TDnMeta,
					});
    }
}
