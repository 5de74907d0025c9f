/*
 * Maps one relation object between its string fields and an XML element. LoadFromXml fills the
 * fields from the element's attributes, keeps unknown attributes in xtraProperty, and then creates
 * and loads a child object for each nested element. WriteXml writes the fields back as attributes,
 * followed by the children. In both directions rn is derived from the last top-level segment of dn
 * when rn is empty. MarkDirty sets dirtyMask0, and WriteXml's Dirty option skips the object when
 * IsDirty reports it clean.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Text.RegularExpressions;
using System.Web;

namespace Calranex.Aci {
    public class PolRsMonToFvEppOob : ManagedObject {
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

        private static Dictionary<string, int> attributeIndex;

        /// <summary>
        /// All four low bits are set; MarkDirty assigns this mask rather than merging it, so any
        /// other bits in dirtyMask0 are cleared.
        /// </summary>
        private const uint FLD_MASK0 = 0x0fu;

        public PolRsMonToFvEppOob() {
        }
        /// <summary>
        /// Sets the parent link first, then registers this object with pMo; pMo must not be null
        /// because AddManagedObject is called on it.
        /// </summary>
        public PolRsMonToFvEppOob(ManagedObject pMo){ 
          SetParentManagedObject(pMo);
          pMo.AddManagedObject(this);
        }

        public override void MarkDirty() {
            dirtyMask0 = FLD_MASK0;

        }
				protected internal string ChildAction {
            get {
                return childAction;
            }
        }
				public string ForceResolve {
            get {
                return forceResolve;
            }
        }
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
				public string RType {
            get {
                return rType;
            }
        }
				public string State {
            get {
                return state;
            }
        }
				public string StateQual {
            get {
                return stateQual;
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
				public string TType {
            get {
                return tType;
            }
        }

		/// <summary>
		/// mo must be an AciBase or the cast throws; unlike the constructor that takes a parent,
		/// this sets no parent link.
		/// </summary>
		public void AddChild(ManagedObject mo) {
		  child.Add((AciBase)mo);
		}

        public override void WriteXml(XmlWriter w, WriteXmlOption option=WriteXmlOption.All)
        {
            WriteXml(w, "polRsMonToFvEppOob", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option=WriteXmlOption.All)
        {
            // Under the Dirty option a clean object writes nothing, not even an empty element, and
            // its children are skipped too.
            if (option == WriteXmlOption.Dirty && !IsDirty()) return;
            w.WriteStartElement(localName);
            // Attributes are written only under All; a dirty object written with Dirty gets a bare
            // element holding just what childWriteXml emits.
            if (WriteXmlOption.All == option) {
                w.WriteAttributeString("childAction", childAction);
            }
            if (WriteXmlOption.All == option) {
                w.WriteAttributeString("dn", dn);
            }
            if (WriteXmlOption.All == option) {
                w.WriteAttributeString("forceResolve", forceResolve);
            }
            if (WriteXmlOption.All == option) {
                w.WriteAttributeString("lcOwn", lcOwn);
            }
            if (WriteXmlOption.All == option) {
                w.WriteAttributeString("modTs", modTs);
            }
            if (WriteXmlOption.All == option) {
                w.WriteAttributeString("rType", rType);
            }
            if (WriteXmlOption.All == option) {
                // The balancing group d counts open brackets, so the pattern strips everything up
                // to the last slash outside brackets: relnholder/rsmonToFvEppOob gives
                // rsmonToFvEppOob, a/b-[x/y] gives b-[x/y], and a dn without such a slash is kept
                // whole.
                w.WriteAttributeString("rn", String.IsNullOrEmpty(rn) && !String.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            }
            if (WriteXmlOption.All == option) {
                w.WriteAttributeString("state", state);
            }
            if (WriteXmlOption.All == option) {
                w.WriteAttributeString("stateQual", stateQual);
            }
            if (WriteXmlOption.All == option) {
                w.WriteAttributeString("status", status);
            }
            if (WriteXmlOption.All == option) {
                w.WriteAttributeString("tCl", tCl);
            }
            if (WriteXmlOption.All == option) {
                w.WriteAttributeString("tDn", tDn);
            }
            if (WriteXmlOption.All == option) {
                w.WriteAttributeString("tType", tType);
            }
            // Children follow the attributes because an XmlWriter accepts no more attributes once
            // element content has begun.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null )
        {
            // Captured first because IsEmptyElement is false once the reader is on an attribute
            // node.
            bool empty = r.IsEmptyElement;
            SetHandle(Acihandle);
            while (r.MoveToNextAttribute())
            {
                try
                {
                    switch (r.Name)
                    {
                        case "childAction":
                            childAction = r.Value;
                            break;
                        case "dn":
                            dn = r.Value;
                            break;
                        case "forceResolve":
                            forceResolve = r.Value;
                            break;
                        case "lcOwn":
                            lcOwn = r.Value;
                            break;
                        case "modTs":
                            modTs = r.Value;
                            break;
                        case "rType":
                            rType = r.Value;
                            break;
                        case "rn":
                            // Uses dn only if the dn attribute came earlier in the element;
                            // otherwise an empty rn stays empty here and WriteXml derives it
                            // later.
                            rn = String.IsNullOrEmpty(r.Value) && !String.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        case "state":
                            state = r.Value;
                            break;
                        case "stateQual":
                            stateQual = r.Value;
                            break;
                        case "status":
                            status = r.Value;
                            break;
                        case "tCl":
                            tCl = r.Value;
                            break;
                        case "tDn":
                            tDn = r.Value;
                            break;
                        case "tType":
                            tType = r.Value;
                            break;
                        default:
                            // The value is kept under the attribute name with its first letter
                            // upper-cased, so fooBar is stored as FooBar.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch (Exception)
                {
                    // If the switch throws, for instance from Add on a key already held, the value
                    // is stored through the indexer instead, so the later value wins and loading
                    // continues.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // A self-closing element has no children and no end tag, so reading on would consume
            // the parent's content.
            if (empty) return;
            while (r.Read())
            {
                // Relies on each child's LoadFromXml stopping on its own end tag, so the first end
                // tag met here is this element's; text and whitespace nodes are skipped.
                if (XmlNodeType.EndElement == r.NodeType) return;
                if (XmlNodeType.Element != r.NodeType) continue;
                // The element name selects the object type; the child joins the list before it
                // loads and shares this handle.
                AciBase ch = ClassFactory.CreateObject(r.Name);
                child.Add(ch);
                ch.LoadFromXml(r, Acihandle);
            }
        }

        /// <summary>
        /// Returns a fixed parent name; String.Format with no arguments and no braces returns the
        /// text unchanged.
        /// </summary>
        public string MakePDn()
        {
            return String.Format("relnholder");
        }
        
        public static string[] AccessPrivilege = new string[] { "admin" };
    
        /// <summary>
        /// Only Status and TDn are writable. Dn, Rn and TDn pass 0 and 256 where the others pass
        /// null, and each string list names a property's allowed values.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta ForceResolveMeta = new AciPropertyMeta("ForceResolve", "forceResolve", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "false", "no", "true", "yes" }, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" }, new string[] { "0-4294967295" });
		/// <summary>
		/// The pattern is a four-digit year, month 01 to 12, day 00 to 31, T, hour 00 to 23,
		/// minutes, seconds, an optional three-digit fraction and an optional + offset; never is
		/// also listed as an allowed value.
		/// </summary>
		public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta RTypeMeta = new AciPropertyMeta("RType", "rType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "local", "mo", "service" }, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta StateMeta = new AciPropertyMeta("State", "state", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "formed", "invalid-target", "missing-target", "unformed" }, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta StateQualMeta = new AciPropertyMeta("StateQual", "stateQual", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "default-target", "defaultValue", "mismatch-target", "none" }, new string[] { "0-4294967295" });
		/// <summary>
		/// Up to three of created, modified and deleted joined by commas, such as created,deleted;
		/// the empty string also matches.
		/// </summary>
		public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {  }, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "fvOoBEpP", "unspecified" }, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta TTypeMeta = new AciPropertyMeta("TType", "tType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "all", "defaultValue", "mo", "name" }, new string[] { "0-4294967295" });

		/// <summary>
		/// Ties the element name and the string rsmonToFvEppOob to the admin privilege and the
		/// twelve property descriptors above, and marks the class OutputOnly.
		/// </summary>
		public static readonly AciMoMeta Meta = new AciMoMeta("PolRsMonToFvEppOob", "polRsMonToFvEppOob", "rsmonToFvEppOob", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] { }, new string[] { "admin" }, new AciPropertyMeta[] { DnMeta, ForceResolveMeta, LcOwnMeta, ModTsMeta, RTypeMeta, RnMeta, StateMeta, StateQualMeta, StatusMeta, TClMeta, TDnMeta, TTypeMeta });
    }
}
