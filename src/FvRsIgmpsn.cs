/*
 * Represents one relation object that is written as an fvRsIgmpsn XML element and points at a
 * policy named by tnIgmpSnoopPolName, the only property a caller can set. LoadFromXml fills the
 * private fields from the element's attributes. It keeps unknown or unparseable attributes in
 * xtraProperty, then builds a child object through ClassFactory for each nested element. WriteXml
 * goes the other way. Under WriteXmlOption.Dirty, the bits in dirtyMask0, one per writable
 * attribute group, decide which attributes are sent. The setter sets its own bit and MarkDirty
 * sets all five, which is how changes become visible to a Dirty write.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Text.RegularExpressions;
using System.ComponentModel.DataAnnotations;

namespace Calranex.Aci {
    public class FvRsIgmpsn : ManagedObject
    {
		public FvRsIgmpsn() {
		}

        /// <summary>
        /// Links the new object to pMo in both directions: it records pMo as its parent and
        /// registers itself with pMo. pMo must be non-null, because AddManagedObject is called on
        /// it directly.
        /// </summary>
        public FvRsIgmpsn(ManagedObject pMo)
		{
			SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
		}
                /// <summary>
		/// Mark this instance as dirty
		/// </summary>
        public override void MarkDirty()
        {
            // Assigns rather than ORs, so all five bits end up set (FLD_MASK0 is 31): dn 1, rn 2,
            // status 4, extra properties 8 and tnIgmpSnoopPolName 16. A Dirty write then sends
            // every writable attribute.
            this.dirtyMask0 = FLD_MASK0;
        }

        protected internal string ChildAction { get { return this.childAction; } }

        public string ForceResolve { get { return this.forceResolve; } }

        public string LcOwn { get { return this.lcOwn; } }

        public string ModTs { get { return this.modTs; } }

        public string MonPolDn { get { return this.monPolDn; } }

        public string RType { get { return this.rType; } }

        public string State { get { return this.state; } }

        public string StateQual { get { return this.stateQual; } }

        public string TCl { get { return this.tCl; } }

        public string TContextDn { get { return this.tContextDn; } }

        public string TDn { get { return this.tDn; } }

        public string TRn { get { return this.tRn; } }

        public string TType { get { return this.tType; } }

        /// <summary>
        /// The pattern allows up to 64 letters, digits, hyphens, dots, colons and underscores, and
        /// the empty string as well.
        /// </summary>
        [RegularExpression(@"^[\-\.:_a-zA-Z0-9]{0,64}$")]
        public string TnIgmpSnoopPolName { 
        	get { return this.tnIgmpSnoopPolName; }
        	set { 
                // ValidateProperty throws ValidationException when the value breaks the pattern,
                // for example "pol 1" (contains a space) or a 65-character name. Because it runs
                // first, the field and the dirty bit stay unchanged on failure.
                Validator.ValidateProperty(value, new ValidationContext(this, null, null){ MemberName = "TnIgmpSnoopPolName" });
				this.tnIgmpSnoopPolName = value; 
				// Sets bit 16 so a Dirty write includes this attribute. Values loaded by
				// LoadFromXml bypass this setter, so they are neither validated nor marked dirty.
				dirtyMask0 |= FLD_MASK0_TNIGMPSNOOPPOLNAME;
			}
        }

        public ushort Uid { get { return this.uid; } }

        
		/// <summary>
		/// Appends mo directly to the child list; SetParentManagedObject is not called on mo here.
		/// </summary>
		public void AddChild(ManagedObject mo)
		{
			this.child.Add(mo);
		}

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
		{
            // Uses this class's own element name; the overload below accepts any element name.
            WriteXml(w, "fvRsIgmpsn", option);
		}

		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
		{
            // Under Dirty, an unchanged object writes nothing at all, not even an empty element,
            // so its children are skipped as well.
            if (option == WriteXmlOption.Dirty && !IsDirty()) {
                return;
            }
			w.WriteStartElement(localName);
            if (option == WriteXmlOption.All) {
                // Read-only attributes are written only under All; every other option leaves them
                // out.
                w.WriteAttributeString("childAction", this.childAction);
            }
            // Writable attributes are written under every option except Dirty, where each one
            // needs its bit: dn 1, rn 2, status 4, extras 8, tnIgmpSnoopPolName 16.
            if (option != WriteXmlOption.Dirty || ((dirtyMask0 & 1) !=0)) {
                w.WriteAttributeString("dn", this.dn);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("forceResolve", this.forceResolve);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("lcOwn", this.lcOwn);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("modTs", this.modTs);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("monPolDn", this.monPolDn);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("rType", this.rType);
            }
            if (option != WriteXmlOption.Dirty || ((dirtyMask0 & 2) !=0)) {
                // When rn is empty, it is derived from dn by removing the longest prefix that ends
                // in a slash outside square brackets. Group d counts open brackets, and the
                // conditional fails while any bracket is unclosed. For dn
                // "uni/tn-a/ap-b/epg-c/rsigmpsn" the result is "rsigmpsn"; for "x/rslNode-[a/b]"
                // the inner slash is kept and the result is "rslNode-[a/b]".
                w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("state", this.state);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("stateQual", this.stateQual);
            }
            if (option != WriteXmlOption.Dirty || ((dirtyMask0 & 4) !=0)) {
                w.WriteAttributeString("status", this.status);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("tCl", this.tCl);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("tContextDn", this.tContextDn);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("tDn", this.tDn);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("tRn", this.tRn);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("tType", this.tType);
            }
            if (option != WriteXmlOption.Dirty || ((dirtyMask0 & FLD_MASK0_TNIGMPSNOOPPOLNAME) !=0)) {
                w.WriteAttributeString("tnIgmpSnoopPolName", this.tnIgmpSnoopPolName);
            }
            // uid is skipped when xtraProperty already holds "Uid", which happens after
            // LoadFromXml failed to parse it. The raw text is then written once by the loop below
            // instead of twice.
            if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("Uid")) {
                w.WriteAttributeString("uid", XmlConvert.ToString(this.uid));
            }
            if (option != WriteXmlOption.Dirty || ((dirtyMask0 & 8) != 0)) {
                // Keys pass through Utils.FirstCharLower, the counterpart of the
                // Utils.FirstCharUpper call that LoadFromXml applies when storing them.
                foreach (string key in this.xtraProperty.Keys) {
                    w.WriteAttributeString(Utils.FirstCharLower(key), this.xtraProperty[key]);
                }
            }

            // Children must come after every attribute, because XmlWriter throws
            // InvalidOperationException for an attribute written after element content.
            childWriteXml(w, option);
	
            w.WriteEndElement();
		}

		public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
		{
            // Read before MoveToNextAttribute moves the reader onto attribute nodes, where
            // IsEmptyElement no longer describes the element.
            bool wasEmpty = r.IsEmptyElement;
            SetHandle(Acihandle);
			// Attributes are applied in document order, so the rn case can derive a value from dn
			// only when the dn attribute came earlier. Otherwise dn still holds whatever it held
			// before this call.
			while (r.MoveToNextAttribute()) {
				try {
					switch(r.Name) {
						case "childAction":
						this.childAction = r.Value;
						break;
						case "dn":
						this.dn = r.Value;
						break;
						case "forceResolve":
						this.forceResolve = r.Value;
						break;
						case "lcOwn":
						this.lcOwn = r.Value;
						break;
						case "modTs":
						this.modTs = r.Value;
						break;
						case "monPolDn":
						this.monPolDn = r.Value;
						break;
						case "rType":
						this.rType = r.Value;
						break;
						case "rn":
						// An empty rn attribute is replaced with the last segment of dn, using the
						// same bracket-aware pattern as WriteXml.
						this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn) ? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
						break;
						case "state":
						this.state = r.Value;
						break;
						case "stateQual":
						this.stateQual = r.Value;
						break;
						case "status":
						this.status = r.Value;
						break;
						case "tCl":
						this.tCl = r.Value;
						break;
						case "tContextDn":
						this.tContextDn = r.Value;
						break;
						case "tDn":
						this.tDn = r.Value;
						break;
						case "tRn":
						this.tRn = r.Value;
						break;
						case "tType":
						this.tType = r.Value;
						break;
						case "tnIgmpSnoopPolName":
						this.tnIgmpSnoopPolName = r.Value;
						break;
						case "uid":
						// XmlConvert.ToUInt16 throws on text such as "abc" or "70000" (above
						// 65535), which sends the value to the catch below.
						this.uid = XmlConvert.ToUInt16(r.Value);
						break;
                        default:
                        // Unknown attribute names are stored with their first character raised. If
                        // Add throws, the catch stores the value through the indexer instead.
                        xtraProperty.Add(Utils.FirstCharUpper(r.Name),  r.Value);
                        break;
					}
				}
				catch
				{
                    // Any exception in the switch falls back to storing the raw text under the
                    // capitalised name. A bad uid "abc" therefore ends up in xtraProperty["Uid"],
                    // while the uid field keeps its previous value.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
				}
			}
            // A self-closing element has no content, and calling Read here would move past it into
            // the parent's remaining content.
            if (wasEmpty) return;
            
			while (r.Read()) {
				// Returns at the first end tag it sees, so each nested child must consume its own
				// subtree inside its LoadFromXml call.
				if (r.NodeType == XmlNodeType.EndElement) return;
				if (r.NodeType != XmlNodeType.Element) continue;
				 // The element name selects the class to create. The cast throws
				 // InvalidCastException if the created object is not an AciBase.
				 AciBase child = (AciBase)ClassFactory.CreateObject(r.Name);
				 // The child is added before it loads, so it stays in the list even if its own
				 // loading throws.
				 this.child.Add(child);
				 child.LoadFromXml(r, Acihandle);
			}
		}

		static Dictionary<string, int> propertyIndex;
		private string childAction;
		private string forceResolve;
		private string lcOwn;
		private string modTs;
		private string monPolDn;
		private string rType;
		private string state;
		private string stateQual;
		private string tCl;
		private string tContextDn;
		private string tDn;
		private string tRn;
		private string tType;
		private string tnIgmpSnoopPolName;
		private ushort uid;
		/// <summary>
		/// Bit 16 of dirtyMask0; bits 1, 2, 4 and 8 appear as literals in WriteXml.
		/// </summary>
		const uint FLD_MASK0_TNIGMPSNOOPPOLNAME = (uint)1 << 4;
 		/// <summary>
 		/// All five bits, value 31, assigned by MarkDirty.
 		/// </summary>
 		const uint FLD_MASK0 = (uint)1 << 0 | (uint)1 << 1 | (uint)1 << 2 | (uint)1 << 3 | (uint)1 << 4;
		public string MakePDn()
		{
		return string.Format("None", rn);
		}

		public static string[] AccessPrivilege = new string[] {"admin", "tenant-connectivity-l2"};
		public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta ForceResolveMeta = new AciPropertyMeta("ForceResolve", "forceResolve", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "false", "no", "true", "yes"}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta RTypeMeta = new AciPropertyMeta("RType", "rType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "local", "mo", "service"}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta StateMeta = new AciPropertyMeta("State", "state", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "formed", "invalid-target", "missing-target", "unformed"}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta StateQualMeta = new AciPropertyMeta("StateQual", "stateQual", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"default-target", "defaultValue", "mismatch-target", "none"}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "igmpSnoopPol", "unspecified"}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta TContextDnMeta = new AciPropertyMeta("TContextDn", "tContextDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta TRnMeta = new AciPropertyMeta("TRn", "tRn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 512, null, new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta TTypeMeta = new AciPropertyMeta("TType", "tType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"all", "defaultValue", "mo", "name"}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta TnIgmpSnoopPolNameMeta = new AciPropertyMeta("TnIgmpSnoopPolName", "tnIgmpSnoopPolName", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[\-\.:_a-zA-Z0-9]{0,64}", new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta("Uid", "uid", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

		/// <summary>
		/// Holds the class name, the XML element name, the fixed rn "rsigmpsn" and all seventeen
		/// property descriptors above. The rn template contains no naming property, unlike the one
		/// in FvRsLNode.
		/// </summary>
		public static readonly AciMoMeta Meta = new AciMoMeta("FvRsIgmpsn", "fvRsIgmpsn", "rsigmpsn", _VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput, new string[] {"FaultCounts", "FaultInst", "HealthInst"}, new string[] {"admin", "tenant-connectivity-l2"}, new AciPropertyMeta[] {DnMeta, ForceResolveMeta, LcOwnMeta, ModTsMeta, MonPolDnMeta, RTypeMeta, RnMeta, StateMeta, StateQualMeta, StatusMeta, TClMeta, TContextDnMeta, TDnMeta, TRnMeta, TTypeMeta, TnIgmpSnoopPolNameMeta, UidMeta});
	}
}
