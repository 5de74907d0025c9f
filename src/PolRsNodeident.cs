/*
 * Converts one relation object between private string fields and an XML element. LoadFromXml
 * copies known attributes into the fields, sends the rest to xtraProperty, and then builds a child
 * object for every nested element through ClassFactory. WriteXml emits the fields as attributes
 * and then hands the children to childWriteXml. When rn is empty, it is derived from dn by
 * dropping everything up to the last slash outside brackets. MarkDirty sets dirtyMask0, and
 * WriteXml's Dirty option skips the object when IsDirty reports it clean.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Text.RegularExpressions;
using System.Web;

namespace Calranex.Aci {
    public class PolRsNodeident : ManagedObject {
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
        /// MarkDirty assigns this four-bit mask wholesale, so bits of dirtyMask0 outside it are
        /// cleared.
        /// </summary>
        private const uint FLD_MASK0 = 0x0fu;

        public PolRsNodeident() {
        }
        /// <summary>
        /// Sets the parent reference before registering with pMo; a null pMo fails because
        /// AddManagedObject is called on it.
        /// </summary>
        public PolRsNodeident(ManagedObject pMo){ 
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
		/// The cast throws unless mo is an AciBase, and no parent link is set on mo, unlike the
		/// parent constructor.
		/// </summary>
		public void AddChild(ManagedObject mo) {
		  child.Add((AciBase)mo);
		}

        public override void WriteXml(XmlWriter w, WriteXmlOption option=WriteXmlOption.All)
        {
            WriteXml(w, "polRsNodeident", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option=WriteXmlOption.All)
        {
            // A clean object under the Dirty option produces no output at all, so none of its
            // children are written either.
            if (option == WriteXmlOption.Dirty && !IsDirty()) return;
            w.WriteStartElement(localName);
            // Each attribute is written only under All; under Dirty a dirty object becomes an
            // element without attributes, containing only what childWriteXml writes.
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
                // The d group rises on [ and falls on ], and the conditional allows the final
                // slash only at depth zero: relnholder/rsnodeident gives rsnodeident, p/q-[r/s]
                // gives q-[r/s], and a dn with no top-level slash is written unchanged.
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
            // Written after the attributes, because an XmlWriter takes no attributes once element
            // content has started.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null )
        {
            // Must be read before the attribute loop, since IsEmptyElement is false while the
            // reader sits on an attribute.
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
                            // The dn fallback works only when dn preceded rn in the attribute
                            // order; otherwise an empty rn stays empty, and WriteXml derives it on
                            // output instead.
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
                            // The key is the attribute name with its first letter upper-cased; for
                            // example, fooBar becomes FooBar.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch (Exception)
                {
                    // Any exception in the switch, for instance Add on an existing key, falls back
                    // to the indexer, which overwrites the earlier value instead of aborting the
                    // load.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // Without this return, a self-closing element would let the loop below read into the
            // parent's remaining content.
            if (empty) return;
            while (r.Read())
            {
                // Assumes each child's LoadFromXml leaves the reader on that child's own end tag,
                // so the first end tag seen here closes this element; non-element nodes are
                // ignored.
                if (XmlNodeType.EndElement == r.NodeType) return;
                if (XmlNodeType.Element != r.NodeType) continue;
                // The element name chooses the object type; the child is listed before loading and
                // gets the same handle.
                AciBase ch = ClassFactory.CreateObject(r.Name);
                child.Add(ch);
                ch.LoadFromXml(r, Acihandle);
            }
        }

        /// <summary>
        /// Always returns the parent name relnholder; with no arguments and no braces,
        /// String.Format returns its text as is.
        /// </summary>
        public string MakePDn()
        {
            return String.Format("relnholder");
        }
        
        public static string[] AccessPrivilege = new string[] { "admin" };
    
        /// <summary>
        /// Only Status and TDn are ReadWrite. Dn, Rn and TDn pass 0 and 256 where the rest pass
        /// null, and the string lists hold each property's allowed values.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta ForceResolveMeta = new AciPropertyMeta("ForceResolve", "forceResolve", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "false", "no", "true", "yes" }, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" }, new string[] { "0-4294967295" });
		/// <summary>
		/// The pattern is a four-digit year, month 01 to 12, day 00 to 31, T, hour 00 to 23,
		/// minutes, seconds, an optional three-digit fraction and an optional + offset; never is
		/// listed as well.
		/// </summary>
		public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta RTypeMeta = new AciPropertyMeta("RType", "rType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "local", "mo", "service" }, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta StateMeta = new AciPropertyMeta("State", "state", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "formed", "invalid-target", "missing-target", "unformed" }, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta StateQualMeta = new AciPropertyMeta("StateQual", "stateQual", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "default-target", "defaultValue", "mismatch-target", "none" }, new string[] { "0-4294967295" });
		/// <summary>
		/// Up to three of created, modified and deleted separated by commas, such as
		/// modified,deleted; an empty value also matches.
		/// </summary>
		public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {  }, new string[] { "0-4294967295" });
		/// <summary>
		/// TCl differs from the sibling relation only in allowing fabricNodeIdentPol besides
		/// defaultValue and unspecified.
		/// </summary>
		public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "fabricNodeIdentPol", "unspecified" }, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta TTypeMeta = new AciPropertyMeta("TType", "tType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "all", "defaultValue", "mo", "name" }, new string[] { "0-4294967295" });

		/// <summary>
		/// Binds the element name and the string rsnodeident to the admin privilege and the twelve
		/// property descriptors above, and marks the class OutputOnly.
		/// </summary>
		public static readonly AciMoMeta Meta = new AciMoMeta("PolRsNodeident", "polRsNodeident", "rsnodeident", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] { }, new string[] { "admin" }, new AciPropertyMeta[] { DnMeta, ForceResolveMeta, LcOwnMeta, ModTsMeta, RTypeMeta, RnMeta, StateMeta, StateQualMeta, StatusMeta, TClMeta, TDnMeta, TTypeMeta });
    }
}
