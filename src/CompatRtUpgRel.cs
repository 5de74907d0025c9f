/*
 * Holds a relation record named by its target DN (TDn), with target class and lifecycle fields,
 * and converts it to and from compatRtUpgRel XML elements. LoadFromXml fills fields from known
 * attributes, puts other attributes into xtraProperty, then creates child elements through
 * ClassFactory and loads them recursively with the same handle. WriteXml writes the fields as
 * attributes and lets childWriteXml write the children inside the same element. MakeRn builds the
 * name as rtupgRel-[TDn], matching the pattern declared in Meta. The parent-taking constructors
 * link the new object and its parent both ways.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using System.Xml;

namespace Calranex.Aci {
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;

    /// <summary>
    /// <p> Specifies that a functional module runtime is capable of upgrading from one version to another version.</p>
    /// </summary>
    public class CompatRtUpgRel : ManagedObject {
        /// <summary>
        /// <p>ChildAction</p>
        /// description: deployment query
        /// </summary>
        private string childAction;
        /// <summary>
        /// <p>LcOwn</p>
        /// </summary>
        private string lcOwn;
        /// <summary>
        /// <p>ModTs</p>
        /// </summary>
        private string modTs;
        /// <summary>
        /// <p>TCl</p>
        /// description: A target class.
        /// </summary>
        private string tCl;
        /// <summary>
        /// <p>TDn</p>
        /// description: A target relation to the MO that may/must be related to. (since 1.2(1h) will be deprecated soon, use generic "tARelation" instead).
/// </summary>
        private string tDn;
        /// <summary>
        /// Binary 1111: four tracked bits, all set together whenever MarkDirty runs.
        /// </summary>
        private const uint FLD_MASK0 = (uint)0xfu;
        public static string[] AccessPrivilege = new string[]{""};
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[0], new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[]{"0-4294967295"});
        /// <summary>
        /// The ModTs pattern accepts YYYY-MM-DDThh:mm:ss, optionally followed by three fractional
        /// digits and a +hh:mm offset.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{"defaultValue", "never"}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[0], new string[]{"0-4294967295"});
        /// <summary>
        /// Status is the only ReadWrite property. Its pattern permits up to three comma-separated
        /// words from created, modified and deleted.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[0], new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"compatCtlrFw", "compatFexFw", "compatFw", "compatLcFw", "compatSwitchFw", "compatVSwitchFw", "defaultValue", "unspecified"}, new string[]{"0-4294967295"});
        /// <summary>
        /// TDn is marked Naming and fills the {[TDn]} slot in Meta's rtupgRel-{[TDn]} pattern, the
        /// same value MakeRn uses.
        /// </summary>
        public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 0u, 256u, null, new string[0], new string[]{"0-4294967295"});
        /// <summary>
        /// Collects the seven property entries for this class with its naming pattern and
        /// OutputOnly access type.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("CompatRtUpgRel", "compatRtUpgRel", "rtupgRel-{[TDn]}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[0], new string[]{""}, new AciPropertyMeta[]{CompatRtUpgRel.DnMeta, CompatRtUpgRel.LcOwnMeta, CompatRtUpgRel.ModTsMeta, CompatRtUpgRel.RnMeta, CompatRtUpgRel.StatusMeta, CompatRtUpgRel.TClMeta, CompatRtUpgRel.TDnMeta});
        private static Dictionary<string, int> propertyIndex;

        public CompatRtUpgRel() {
        }

        /// <summary>
        /// Sets pMo as parent, then adds this object to pMo's children. pMo is dereferenced, so it
        /// must not be null.
        /// </summary>
        public CompatRtUpgRel(ManagedObject pMo) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// tDn is set after AddManagedObject, so while the parent registers the object, tDn is
        /// still null.
        /// </summary>
        public CompatRtUpgRel(ManagedObject pMo, string tDn) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
            this.tDn = tDn;
        }

        /// <summary>
        /// Assigns the full mask, discarding whatever dirtyMask0 held before.
        /// </summary>
        public override void MarkDirty() {
            dirtyMask0 = FLD_MASK0;
        }
        protected internal string ChildAction {
            get { return childAction; }
        }
        public string LcOwn {
            get { return lcOwn; }
        }
        public string ModTs {
            get { return modTs; }
        }
        public string TCl {
            get { return tCl; }
        }
        public string TDn {
            get { return tDn; }
        }

        /// <summary>
        /// Appends to the child list without setting mo's parent, unlike the constructors.
        /// </summary>
        public void AddChild(ManagedObject mo) {
			child.Add(mo);
        }
        /// <summary>
        /// utility method to write xml. if option is <c>WriteXmlOption.Dirty</c> the this object will be written only if is dirty.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            // Fixes the element name; the overload below does the writing.
            WriteXml(w, "compatRtUpgRel", option);
        }
        /// <summary>
        /// utility method to write xml with XmlWriter. if option is <c>WriteXmlOption.Dirty</c> the this object will be written only if is dirty.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            // With the Dirty option, a clean object produces no output, not even for its children.
            if (option == WriteXmlOption.Dirty && !IsDirty()) {
                return;
            }
            w.WriteStartElement(localName);
            // All attributes are written only for the All option; a dirty write yields a start tag
            // with no attributes, plus the children.
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("childAction", childAction);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("dn", dn);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("lcOwn", lcOwn);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("modTs", modTs);
            }
            if (option == WriteXmlOption.All) {
                // An empty rn with a set dn is filled from dn by removing everything through the
                // last slash outside square brackets. The d group tracks bracket depth, and the
                // conditional forbids a slash at nonzero depth. Example: p/q/rtupgRel-[a/b] gives
                // rtupgRel-[a/b].
                w.WriteAttributeString("rn", (String.IsNullOrEmpty(rn) && !String.IsNullOrEmpty(dn)) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("status", status);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("tCl", tCl);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("tDn", tDn);
            }
            // Children are written nested in this element with the same option.
            childWriteXml(w, option);
            w.WriteEndElement();
        }
        /// <summary>
        /// utility method to Load object from XmlReader
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
            // Read first, because after MoveToNextAttribute the reader is on an attribute and
            // IsEmptyElement no longer describes the element.
            bool isEmptyElement = r.IsEmptyElement;
            // This handle is also passed to every child loaded below.
            SetHandle(Acihandle);
            while (r.MoveToNextAttribute()) {
                try {
                    switch (r.Name) {
                        case "childAction" :
                            childAction = r.Value;
                            break;
                        case "dn" :
                            dn = r.Value;
                            break;
                        case "lcOwn" :
                            lcOwn = r.Value;
                            break;
                        case "modTs" :
                            modTs = r.Value;
                            break;
                        case "rn" :
                            // Uses the same dn fallback as WriteXml, but it only sees dn if the dn
                            // attribute was read before rn.
                            rn = ((String.IsNullOrEmpty(r.Value) && !String.IsNullOrEmpty(dn)) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value);
                            break;
                        case "status" :
                            status = r.Value;
                            break;
                        case "tCl" :
                            tCl = r.Value;
                            break;
                        case "tDn" :
                            tDn = r.Value;
                            break;
                    default : 
                        // An unknown attribute goes into xtraProperty under the name as returned
                        // by Utils.FirstCharUpper.
                        xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                        break;
                    }
                } catch {
                    // On any exception in the switch, the value is assigned through the indexer
                    // instead of added.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // A self-closing element has no content and no end tag to read.
            if (isEmptyElement) {
                return;
            }
            while (r.Read()) {
           		// Each child reads up to and including its own end tag, so the EndElement reached
           		// here closes this element.
           		if (r.NodeType == XmlNodeType.EndElement) {
					return;
				}
				// Non-element nodes such as whitespace or comments are skipped.
				if (r.NodeType != XmlNodeType.Element) {
					continue;
				}
				// The element name chooses the class through ClassFactory. The child is listed
				// first, then reads from the same reader until past its own content.
				AciBase childMo = ClassFactory.CreateObject(r.Name);
				child.Add(childMo);
				childMo.LoadFromXml(r, Acihandle);
            }
        }
        public override string MakeRn() {
            // The brackets keep slashes inside tDn from counting as separators in the rn regex.
            // Example: tDn a/b gives rtupgRel-[a/b]; a null tDn gives rtupgRel-[].
            return string.Format("rtupgRel-[{0}]", tDn);
        }
        public string MakePDn() {
            // Returns the fixed text None, independent of any field.
            return string.Format("None");
        }
    }
}
