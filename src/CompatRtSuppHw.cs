/*
 * Holds a relation record named by its target DN (TDn), with target class and lifecycle fields,
 * and converts it to and from compatRtSuppHw XML elements. LoadFromXml copies the known attributes
 * into fields, keeps other attributes in xtraProperty, then builds each child element through
 * ClassFactory and loads it recursively with the same handle. WriteXml writes the fields back as
 * attributes and passes the children to childWriteXml. MakeRn wraps TDn in rtsuppHw-[...],
 * matching the naming pattern declared in Meta. The constructors that take a parent attach the new
 * object to it in both directions.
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
    /// <p> Represents a unique hardware implementation on which the functional module can be run. Unique combinations of vendor, model number, and version determine the hardware implementation.</p>
    /// </summary>
    public class CompatRtSuppHw : ManagedObject {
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
        /// All four low bits are set (binary 1111); MarkDirty assigns this whole mask, flagging
        /// every tracked bit together.
        /// </summary>
        private const uint FLD_MASK0 = (uint)0xfu;
        public static string[] AccessPrivilege = new string[]{""};
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[0], new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[]{"0-4294967295"});
        /// <summary>
        /// The ModTs pattern accepts YYYY-MM-DDThh:mm:ss with an optional three-digit fraction and
        /// an optional +hh:mm offset.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{"defaultValue", "never"}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[0], new string[]{"0-4294967295"});
        /// <summary>
        /// Status alone is ReadWrite. Its pattern takes up to three comma-separated words from
        /// created, modified and deleted, such as modified,deleted.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[0], new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"compatCtlrFw", "compatFexFw", "compatFw", "compatLcFw", "compatSwitchFw", "compatVSwitchFw", "defaultValue", "unspecified"}, new string[]{"0-4294967295"});
        /// <summary>
        /// TDn is the only property marked Naming, and it is the value substituted into the
        /// rtsuppHw-{[TDn]} pattern in Meta and into MakeRn.
        /// </summary>
        public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 0u, 256u, null, new string[0], new string[]{"0-4294967295"});
        public static readonly AciMoMeta Meta = new AciMoMeta("CompatRtSuppHw", "compatRtSuppHw", "rtsuppHw-{[TDn]}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[0], new string[]{""}, new AciPropertyMeta[]{CompatRtSuppHw.DnMeta, CompatRtSuppHw.LcOwnMeta, CompatRtSuppHw.ModTsMeta, CompatRtSuppHw.RnMeta, CompatRtSuppHw.StatusMeta, CompatRtSuppHw.TClMeta, CompatRtSuppHw.TDnMeta});
        private static Dictionary<string, int> propertyIndex;

        public CompatRtSuppHw() {
        }

        /// <summary>
        /// Records pMo as the parent, then registers this object with it. Because pMo is
        /// dereferenced, a null parent cannot be used.
        /// </summary>
        public CompatRtSuppHw(ManagedObject pMo) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// tDn is assigned only after AddManagedObject returns, so during that call this object's
        /// tDn is still null.
        /// </summary>
        public CompatRtSuppHw(ManagedObject pMo, string tDn) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
            this.tDn = tDn;
        }

        /// <summary>
        /// Replaces dirtyMask0 with the full mask rather than adding bits to it.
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
        /// Only appends to the child list; mo's parent is not set here, unlike in the constructors.
        /// </summary>
        public void AddChild(ManagedObject mo) {
			child.Add(mo);
        }
        /// <summary>
        /// utility method to write xml. if option is <c>WriteXmlOption.Dirty</c> the this object will be written only if is dirty.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            // Supplies the element name and defers all work to the overload below.
            WriteXml(w, "compatRtSuppHw", option);
        }
        /// <summary>
        /// utility method to write xml with XmlWriter. if option is <c>WriteXmlOption.Dirty</c> the this object will be written only if is dirty.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            // With the Dirty option, a clean object is skipped entirely, children included.
            if (option == WriteXmlOption.Dirty && !IsDirty()) {
                return;
            }
            w.WriteStartElement(localName);
            // Each attribute is guarded by the All option, so a dirty write emits the start tag
            // with no attributes, followed by the children.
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
                // If rn is empty but dn is set, rn becomes dn with everything up to the last slash
                // outside square brackets removed. The d group counts open brackets, and the
                // conditional blocks a slash while any is open. Example: p/rtsuppHw-[x/y] yields
                // rtsuppHw-[x/y], keeping the bracketed slash.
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
            // Children are nested inside this element with the same option.
            childWriteXml(w, option);
            w.WriteEndElement();
        }
        /// <summary>
        /// utility method to Load object from XmlReader
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
            // Must be read before moving to attributes, since on an attribute node IsEmptyElement
            // no longer describes the element.
            bool isEmptyElement = r.IsEmptyElement;
            // The handle stored here is also handed to each child in the loop below.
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
                            // Uses the same dn-based fallback as WriteXml, but it only works when
                            // the dn attribute precedes rn in the element; otherwise an empty rn
                            // stays empty.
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
                        // Attributes with no field are kept in xtraProperty, keyed by the name as
                        // returned by Utils.FirstCharUpper.
                        xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                        break;
                    }
                } catch {
                    // If anything in the switch throws, including the add, the value is stored by
                    // indexer assignment instead.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // A self-closing element has no child nodes or end tag to read.
            if (isEmptyElement) {
                return;
            }
            while (r.Read()) {
           		// Each child consumes its own end tag in its own LoadFromXml, so this EndElement
           		// is the one closing this element.
           		if (r.NodeType == XmlNodeType.EndElement) {
					return;
				}
				// Whitespace, text and comment nodes between children are ignored.
				if (r.NodeType != XmlNodeType.Element) {
					continue;
				}
				// ClassFactory picks the class from the element name. The child is added before
				// loading from the same reader, which leaves the reader after that child.
				AciBase childMo = ClassFactory.CreateObject(r.Name);
				child.Add(childMo);
				childMo.LoadFromXml(r, Acihandle);
            }
        }
        public override string MakeRn() {
            // Brackets around tDn keep any slashes in it from being read as path separators by the
            // rn regex. Example: tDn x/y gives rtsuppHw-[x/y]; a null tDn gives rtsuppHw-[].
            return string.Format("rtsuppHw-[{0}]", tDn);
        }
        public string MakePDn() {
            // Returns the fixed text None regardless of the fields.
            return string.Format("None");
        }
    }
}
