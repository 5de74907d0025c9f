/*
 * Holds one node of the managed-object tree and converts it to and from XML. LoadFromXml fills the
 * string fields from the element's attributes, keeps unknown attributes in xtraProperty, and
 * builds a child object for each nested element. WriteXml writes those values back and then hands
 * off to childWriteXml for the children. The class's own fields childAction, lcOwn and modTs are
 * set only in LoadFromXml. The static meta fields describe each attribute and the class names
 * allowed as children.
 */
using System;
using Calranex.Aci;
using System.Xml;
using System.Text.RegularExpressions;

namespace Calranex.Aci {
    public class DbgCont : ManagedObject {
        /// <summary>
        /// Leaves every own field null until LoadFromXml runs.
        /// </summary>
        public DbgCont() {
        }

        /// <summary>
        /// Overwrites dirtyMask0 with FLD_MASK0 instead of combining bits, so any earlier mask
        /// value is discarded.
        /// </summary>
        public override void MarkDirty() {
            dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// Links both ways: records pMo as parent, then registers this object with pMo; a null pMo
        /// fails at the latest on the AddManagedObject call.
        /// </summary>
        public DbgCont(ManagedObject pMo) {
            base.SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

		/// <summary>
		/// Unlike LcOwn and ModTs, this getter is protected internal, so it is reachable only
		/// within the assembly or from derived types.
		/// </summary>
		protected internal string ChildAction
		{
			get {
				return childAction;
			}
		}

		private string childAction;

		public string LcOwn
		{
			get {
				return lcOwn;
			}
		}

		private string lcOwn;

		public string ModTs
		{
			get {
				return modTs;
			}
		}

		private string modTs;

        /// <summary>
        /// Appends to the inherited child list without setting the child's parent, unlike the
        /// constructor that takes a parent.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            base.child.Add(mo);
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            WriteXml(w, "dbgCont", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            // A clean object under the Dirty option writes nothing, its children included, because
            // the return comes before childWriteXml.
            if (option == WriteXmlOption.Dirty && !IsDirty()) {
                return;
            }
            w.WriteStartElement(localName);

            // Attributes are written only when option is All; under any other option the element
            // is written bare, holding only what childWriteXml emits.
            if (option == WriteXmlOption.All) { w.WriteAttributeString("childAction", childAction); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString("dn", dn); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString("lcOwn", lcOwn); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString("modTs", modTs); }
            // With rn empty and dn set, the regex strips the longest prefix ending in a slash at
            // bracket depth zero: group d counts open brackets and (?(d)(?!)) rejects a slash
            // inside them. For dn uni/tn-a/ap-[x/y] it removes uni/tn-a/ and writes rn as
            // ap-[x/y].
            if (option == WriteXmlOption.All) { w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString("status", status); }
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
            // Captured before moving onto attributes, because a reader positioned on an attribute
            // reports IsEmptyElement as false.
            bool isEmpty = r.IsEmptyElement;
            SetHandle(Acihandle);
            while (r.MoveToNextAttribute()) {
                try {
                    switch (r.Name) {
                        case "childAction":
                            childAction = r.Value;
                            break;
                        case "dn":
                            dn = r.Value;
                            break;
                        case "lcOwn":
                            lcOwn = r.Value;
                            break;
                        case "modTs":
                            modTs = r.Value;
                            break;
                        case "rn":
                            // Derives rn from dn only if the dn attribute appeared earlier in the
                            // element; if rn comes first, dn is still unset and the empty value is
                            // kept.
                            rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        case "status":
                            status = r.Value;
                            break;
                        default:
                            // Unrecognised attributes are kept under their name with the first
                            // character uppercased.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch {
                    // If anything in the switch throws, the value is stored through the indexer
                    // instead, which assigns rather than adds.
                    this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // An empty element has no content or end tag, so reading on would consume the nodes
            // after it.
            if (isEmpty) return;
            while (r.Read()) {
                if (r.NodeType == XmlNodeType.EndElement) {
                    // The first end tag met here is this element's own, provided each child's load
                    // leaves the reader on its own end tag.
                    return;
                }
                if (r.NodeType != XmlNodeType.Element) { continue; }
                // The element name selects the child's type; the child joins the list before
                // loading, so it remains there if its load throws.
                AciBase child = ClassFactory.CreateObject(r.Name);
                this.child.Add(child);
                child.LoadFromXml(r, Acihandle);
            }
        }

        public string MakePDn() {

            // With no arguments string.Format returns the format unchanged, so this is always the
            // empty string.
            return string.Format("");
        }

		public static string[] AccessPrivilege = new string[]{"admin"};

		private const uint FLD_MASK0 = 0xfu;

		public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{"0-4294967295"});

		public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[]{"0-4294967295"});

		/// <summary>
		/// Accepts a four-digit year, month 01 to 12, day, T, hour 00 to 23, minutes and seconds,
		/// an optional three-digit fraction and an optional +hh:mm offset; the pattern has no
		/// anchors.
		/// </summary>
		public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{"defaultValue", "never"}, new string[]{"0-4294967295"});

		public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{"0-4294967295"});

		/// <summary>
		/// The only ReadWrite property here; the pattern allows up to three of created, modified
		/// and deleted joined by commas, such as created,deleted.
		/// </summary>
		public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[]{}, new string[]{"0-4294967295"});

		/// <summary>
		/// Binds the class to element name dbgCont as OutputOnly, names four child classes and
		/// lists the five property metas.
		/// </summary>
		public static readonly AciMoMeta Meta = new AciMoMeta("DbgCont", "dbgCont", "dbgs", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[]{"DbgAC", "DbgCores", "FaultCounts", "HealthInst"}, new string[]{"admin"}, new AciPropertyMeta[]{DnMeta, LcOwnMeta, ModTsMeta, RnMeta, StatusMeta});
	}
}
