/*
 * Holds one tree node that also carries a monPolDn reference, and serialises it to and from XML.
 * LoadFromXml reads each attribute into a field, puts unknown names into xtraProperty, then
 * creates and loads a child object for each nested element through ClassFactory. WriteXml writes
 * the element, its attributes when the option is All, and then the children through childWriteXml.
 * When rn is missing, it is cut from dn at the last slash outside square brackets. The static
 * metadata lists the six properties and four allowed child class names.
 */
using System;
using System.Collections.Generic;
using Calranex.Aci;
using System.Xml;
using System.Text.RegularExpressions;

namespace Calranex.Aci {
    public class DbgCores : ManagedObject {
        /// <summary>
        /// Every own field stays null until LoadFromXml assigns it.
        /// </summary>
        public DbgCores() {
        }

        public override void MarkDirty() {
            // Assigns FLD_MASK0 wholesale to dirtyMask0; bits already present are replaced, not
            // merged.
            dirtyMask0 = FLD_MASK0;
        }

        private static Dictionary<string, Int32> directoryIndex;

        /// <summary>
        /// Sets pMo as parent first, then adds this object to pMo's managed objects, so both sides
        /// know each other; pMo must not be null.
        /// </summary>
        public DbgCores(ManagedObject pMo) {
            base.SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

		/// <summary>
		/// Narrower access than the other getters: protected internal limits it to this assembly
		/// and subclasses.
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

		public string MonPolDn
		{
			get {
				return monPolDn;
			}
		}

		/// <summary>
		/// Filled only from the monPolDn attribute in LoadFromXml.
		/// </summary>
		private string monPolDn;

        /// <summary>
        /// Adds to the inherited child list only; the child's parent link is not touched here.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            base.child.Add(mo);
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            WriteXml(w, "dbgCores", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            // Under the Dirty option a clean object returns before writing anything, so even dirty
            // children below it are not emitted.
            if (option == WriteXmlOption.Dirty && !IsDirty()) {
                return;
            }
            w.WriteStartElement(localName);

            // Each attribute is guarded by option == All, so a Dirty write produces an element
            // with no attributes, only children.
            if (option == WriteXmlOption.All) { w.WriteAttributeString("childAction", childAction); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString("dn", dn); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString("lcOwn", lcOwn); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString("modTs", modTs); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString("monPolDn", monPolDn); }
            // An empty rn is rebuilt from dn: the balancing group d tracks bracket depth, and the
            // conditional fails the match while a bracket is open, so only slashes at depth zero
            // can end the removed prefix. The greedy match takes the last such slash, so dn
            // uni/a/b-[p/q] gives rn b-[p/q].
            if (option == WriteXmlOption.All) { w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString("status", status); }
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
            // Must be read while the reader is still on the element, since moving to an attribute
            // makes IsEmptyElement return false.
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
                        case "monPolDn":
                            monPolDn = r.Value;
                            break;
                        case "rn":
                            // The derivation relies on dn having already been read; when rn
                            // precedes dn in the element, an empty rn stays empty.
                            rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        case "status":
                            status = r.Value;
                            break;
                        default:
                            // The key is the attribute name with its first letter uppercased.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch {
                    // Any exception in the switch sends the value here, where indexer assignment
                    // replaces an existing entry instead of adding.
                    this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // An empty element has no end tag, so the read loop would otherwise run into sibling
            // nodes.
            if (isEmpty) return;
            while (r.Read()) {
                if (r.NodeType == XmlNodeType.EndElement) {
                    // Ends at this element's closing tag, which is the first end tag seen at this
                    // level when each child's load stops on its own end tag.
                    return;
                }
                // Text, whitespace and comment nodes are skipped; only elements become children.
                if (r.NodeType != XmlNodeType.Element) { continue; }
                // The element name picks the class to create; the child is added before it is
                // loaded, so a child whose load throws is still in the list.
                AciBase child = ClassFactory.CreateObject(r.Name);
                this.child.Add(child);
                child.LoadFromXml(r, Acihandle);
            }
        }

        public string MakePDn() {
            // Returns the fixed text None, not null, whatever the object's state.
            return string.Format("None");
        }

		public static string[] AccessPrivilege = new string[]{"admin"};

		private const uint FLD_MASK0 = 0xfu;

		public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{"0-4294967295"});

		public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[]{"0-4294967295"});

		/// <summary>
		/// The pattern matches year, month, day, T, hour, minute, second, optional three fraction
		/// digits and optional +hh:mm; without anchors it can match inside a longer string.
		/// </summary>
		public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{"defaultValue", "never"}, new string[]{"0-4294967295"});

		/// <summary>
		/// Read-only like dn, with the same two numeric arguments as DnMeta.
		/// </summary>
		public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{"0-4294967295"});

		public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{"0-4294967295"});

		/// <summary>
		/// Status is the only ReadWrite property; values such as modified or
		/// created,modified,deleted fit the pattern.
		/// </summary>
		public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[]{}, new string[]{"0-4294967295"});

		/// <summary>
		/// Ties the class to element name dbgCores with OutputOnly access, four permitted child
		/// class names and six property metas, one more than DbgCont because of monPolDn.
		/// </summary>
		public static readonly AciMoMeta Meta = new AciMoMeta("DbgCores", "dbgCores", "cores", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[]{"FaultCounts", "HealthInst", "SvccoreCtrlr", "SvccoreNode"}, new string[]{"admin"}, new AciPropertyMeta[]{DnMeta, LcOwnMeta, ModTsMeta, MonPolDnMeta, RnMeta, StatusMeta});
	}
}
