/*
 * Represents a relation object written as an fvRsLNode element whose relative name is built from
 * its target dn, tDn. Only the tDn constructor or LoadFromXml sets tDn. LoadFromXml fills fields
 * from attributes, keeps unknown or failing ones in xtraProperty, and creates a child object
 * through ClassFactory for each nested element. WriteXml writes attributes only under
 * WriteXmlOption.All. Under any other option the element carries only its children, and under
 * Dirty nothing is written unless IsDirty reports true; MarkDirty sets four mask bits for that.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Text.RegularExpressions;

namespace Calranex.Aci {
    public class FvRsLNode : ManagedObject
    {
		public FvRsLNode() {
		}

        /// <summary>
        /// Links the new object to pMo in both directions; pMo must be non-null, because
        /// AddManagedObject is called on it.
        /// </summary>
        public FvRsLNode(ManagedObject pMo)
		{
			SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
		}

        /// <summary>
        /// tDn is stored last, after pMo.AddManagedObject has run, so anything pMo does with this
        /// object during that call still sees tDn as null.
        /// </summary>
        public FvRsLNode(ManagedObject pMo, string tDn)
		{
			SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
			this.tDn = tDn;
		}
                /// <summary>
		/// Mark this instance as dirty
		/// </summary>
        public override void MarkDirty()
        {
            // Assigns bits 1, 2, 4 and 8, value 15. WriteXml here never tests individual bits, so
            // the mask only affects whether a Dirty write happens at all.
            this.dirtyMask0 = FLD_MASK0;
        }

        protected internal string ChildAction { get { return this.childAction; } }

        public string ForceResolve { get { return this.forceResolve; } }

        public string LcOwn { get { return this.lcOwn; } }

        public string ModTs { get { return this.modTs; } }

        public string RType { get { return this.rType; } }

        public string State { get { return this.state; } }

        public string StateQual { get { return this.stateQual; } }

        public string TCl { get { return this.tCl; } }

        public string TDn { get { return this.tDn; } }

        public string TType { get { return this.tType; } }

        
		/// <summary>
		/// Appends mo directly to the child list without setting mo's parent.
		/// </summary>
		public void AddChild(ManagedObject mo)
		{
			this.child.Add(mo);
		}

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
		{
            WriteXml(w, "fvRsLNode", option);
		}

		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
		{
            // Under Dirty, an unchanged object writes nothing, children included.
            if (option == WriteXmlOption.Dirty && !IsDirty()) {
                return;
            }
			w.WriteStartElement(localName);
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("childAction", this.childAction);
            }
            // Every attribute, including the writable status, is gated on All alone. A Dirty write
            // of a changed object therefore emits an element with no attributes, holding only its
            // children.
            if (option == WriteXmlOption.All) {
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
                w.WriteAttributeString("rType", this.rType);
            }
            if (option == WriteXmlOption.All) {
                // An empty rn is taken from dn by removing the prefix up to the last slash outside
                // brackets. For example, "uni/tn-a/ap-b/epg-c/rslNode-[topology/pod-1/node-101]"
                // gives "rslNode-[topology/pod-1/node-101]", because the slashes inside the
                // brackets leave group d unbalanced and cannot end the match.
                w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("state", this.state);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("stateQual", this.stateQual);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("status", this.status);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("tCl", this.tCl);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("tDn", this.tDn);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("tType", this.tType);
            }

            // Children follow all attributes, because XmlWriter rejects attributes after element
            // content.
            childWriteXml(w, option);
	
            w.WriteEndElement();
		}

		public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
		{
            // Captured before the reader moves onto attributes, where IsEmptyElement no longer
            // reflects the element.
            bool wasEmpty = r.IsEmptyElement;
            SetHandle(Acihandle);
			// Attributes are applied in document order, so an empty rn can only be derived when dn
			// appeared earlier in the element.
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
						case "rType":
						this.rType = r.Value;
						break;
						case "rn":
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
						case "tDn":
						this.tDn = r.Value;
						break;
						case "tType":
						this.tType = r.Value;
						break;
                        default:
                        // Unknown names are kept with their first character raised, and written
                        // back by nothing in this class's WriteXml.
                        xtraProperty.Add(Utils.FirstCharUpper(r.Name),  r.Value);
                        break;
					}
				}
				catch
				{
                    // Reached when storing the extra property throws; the indexer then sets the
                    // value even if the key already exists.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
				}
			}
            // A self-closing element has no content to read; reading further would move into the
            // parent's content.
            if (wasEmpty) return;
            
			while (r.Read()) {
				// Stops at the first end tag, so each child's LoadFromXml must consume its own
				// subtree, end tag included.
				if (r.NodeType == XmlNodeType.EndElement) return;
				if (r.NodeType != XmlNodeType.Element) continue;
				 // The cast throws InvalidCastException when ClassFactory returns something that
				 // is not an AciBase.
				 AciBase child = (AciBase)ClassFactory.CreateObject(r.Name);
				 this.child.Add(child);
				 child.LoadFromXml(r, Acihandle);
			}
		}

		static Dictionary<string, int> propertyIndex;
		private string childAction;
		private string forceResolve;
		private string lcOwn;
		private string modTs;
		private string rType;
		private string state;
		private string stateQual;
		private string tCl;
		private string tDn;
		private string tType;
		 /// <summary>
		 /// Four bits, value 15, one fewer than FvRsIgmpsn because this class has no settable
		 /// property of its own.
		 /// </summary>
		 const uint FLD_MASK0 = (uint)1 << 0 | (uint)1 << 1 | (uint)1 << 2 | (uint)1 << 3;
		public override string MakeRn()
		{
		    // Wraps tDn in brackets, which lets the rn pattern treat slashes inside tDn as part of
		    // this segment. With tDn null, string.Format yields "rslNode-[]".
		    return string.Format("rslNode-[{0}]", tDn);
		}

		public string MakePDn()
		{
		return string.Format("None", rn);
		}

		public static string[] AccessPrivilege = new string[] {"admin"};
		public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta ForceResolveMeta = new AciPropertyMeta("ForceResolve", "forceResolve", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "false", "no", "true", "yes"}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta RTypeMeta = new AciPropertyMeta("RType", "rType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "local", "mo", "service"}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta StateMeta = new AciPropertyMeta("State", "state", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "formed", "invalid-target", "missing-target", "unformed"}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta StateQualMeta = new AciPropertyMeta("StateQual", "stateQual", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"default-target", "defaultValue", "mismatch-target", "none"}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "hvsLNode", "unspecified"}, new string[] {"0-4294967295"});
		/// <summary>
		/// Here TDn is the naming property, matching the {[TDn]} placeholder in Meta's rn template
		/// and the bracketed form MakeRn builds.
		/// </summary>
		public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta TTypeMeta = new AciPropertyMeta("TType", "tType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"all", "defaultValue", "mo", "name"}, new string[] {"0-4294967295"});

		/// <summary>
		/// Holds the class name, element name, the rn template rslNode-{[TDn]} and all twelve
		/// property descriptors above.
		/// </summary>
		public static readonly AciMoMeta Meta = new AciMoMeta("FvRsLNode", "fvRsLNode", "rslNode-{[TDn]}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {}, new string[] {"admin"}, new AciPropertyMeta[] {DnMeta, ForceResolveMeta, LcOwnMeta, ModTsMeta, RTypeMeta, RnMeta, StateMeta, StateQualMeta, StatusMeta, TClMeta, TDnMeta, TTypeMeta});
	}
}
