/*
 * Holds a relation record with a target class, a target DN and lifecycle fields, and converts it
 * to and from XML elements named compatRtResCtrlrCompatCat. LoadFromXml copies the known
 * attributes into private fields and keeps any other attribute in xtraProperty. It then creates
 * each child element through ClassFactory and loads it recursively with the same handle. WriteXml
 * writes the fields back as attributes and hands the children to childWriteXml, so a loaded tree
 * can be written out again. The static AciPropertyMeta and AciMoMeta entries give each property's
 * XML name, access type and value pattern, and no property here is marked Naming.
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
    /// <p>Role</p>
    /// </summary>
    public class CompatRtResCtrlrCompatCat : ManagedObject {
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
        /// All four low bits are set (binary 1111), so MarkDirty flags every tracked bit at once
        /// rather than one field at a time.
        /// </summary>
        private const uint FLD_MASK0 = (uint)0xfu;
        public static string[] AccessPrivilege = new string[]{"admin"};
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[0], new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[]{"0-4294967295"});
        /// <summary>
        /// The ModTs pattern accepts YYYY-MM-DDThh:mm:ss with an optional three-digit fraction and
        /// an optional +hh:mm offset. Months run 01 to 12 and hours run 00 to 23.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{"defaultValue", "never"}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[0], new string[]{"0-4294967295"});
        /// <summary>
        /// Status is the only property marked ReadWrite. Its pattern allows up to three
        /// comma-separated words from created, modified and deleted, for example created,modified.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[0], new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"defaultValue", "polDefRelnHolder", "unspecified"}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[0], new string[]{"0-4294967295"});
        /// <summary>
        /// Groups the seven property entries under this class. The naming text rtresCtrlrCompatCat
        /// has no placeholder, and this class has no MakeRn, so its name does not vary with any
        /// field.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("CompatRtResCtrlrCompatCat", "compatRtResCtrlrCompatCat", "rtresCtrlrCompatCat", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[0], new string[]{"admin"}, new AciPropertyMeta[]{CompatRtResCtrlrCompatCat.DnMeta, CompatRtResCtrlrCompatCat.LcOwnMeta, CompatRtResCtrlrCompatCat.ModTsMeta, CompatRtResCtrlrCompatCat.RnMeta, CompatRtResCtrlrCompatCat.StatusMeta, CompatRtResCtrlrCompatCat.TClMeta, CompatRtResCtrlrCompatCat.TDnMeta});
        private static Dictionary<string, int> propertyIndex;
        static CompatRtResCtrlrCompatCat() {
            propertyIndex = new Dictionary<string, int>();
        }

        public CompatRtResCtrlrCompatCat() {
        }

        /// <summary>
        /// Links both ways: it records pMo as the parent, then registers this object among pMo's
        /// children. The second call dereferences pMo, so a null parent cannot be used.
        /// </summary>
        public CompatRtResCtrlrCompatCat(ManagedObject pMo) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Overwrites dirtyMask0 with FLD_MASK0 instead of OR-ing bits in, so any earlier mask
        /// value is replaced.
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
        /// Only appends to the child list. Unlike the parent-taking constructor, it does not set
        /// mo's parent.
        /// </summary>
        public void AddChild(ManagedObject mo) {
			child.Add(mo);
        }
        /// <summary>
        /// utility method to write xml. if option is <c>WriteXmlOption.Dirty</c> the this object will be written only if is dirty.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            // Supplies the element name; all attribute and child logic lives in the overload
            // below.
            WriteXml(w, "compatRtResCtrlrCompatCat", option);
        }
        /// <summary>
        /// utility method to write xml with XmlWriter. if option is <c>WriteXmlOption.Dirty</c> the this object will be written only if is dirty.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            // With the Dirty option, a clean object writes nothing, not even its children.
            if (option == WriteXmlOption.Dirty && !IsDirty()) {
                return;
            }
            w.WriteStartElement(localName);
            // Each attribute below is written only for the All option, so a dirty write produces a
            // start tag with no attributes, followed by the children.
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
                // When rn is empty but dn is set, rn is taken from dn by removing everything up to
                // the last slash that lies outside square brackets. The balancing group d counts
                // open brackets, and the conditional refuses a slash while one is open. Example:
                // a/b/rtx-[c/d] gives rtx-[c/d], not d].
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
            // Children go inside this element with the same option, before the end tag closes it.
            childWriteXml(w, option);
            w.WriteEndElement();
        }
        /// <summary>
        /// utility method to Load object from XmlReader
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
            // Captured before the attribute loop, because once the reader sits on an attribute,
            // IsEmptyElement no longer describes the element.
            bool isEmptyElement = r.IsEmptyElement;
            // The same handle is passed on to every child loaded below.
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
                            // Uses the same dn-based fallback as WriteXml, but dn is only known if
                            // the dn attribute came earlier in the element; otherwise an empty rn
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
                        // An attribute without a matching field is kept in xtraProperty, under its
                        // name as returned by Utils.FirstCharUpper.
                        xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                        break;
                    }
                } catch {
                    // If anything in the switch throws, including the add above, the value is
                    // stored by assignment through the indexer instead of being added.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // A self-closing element has no children and no end tag to wait for.
            if (isEmptyElement) {
                return;
            }
            while (r.Read()) {
           		// Each child's LoadFromXml consumes that child's own end tag, so the first
           		// EndElement seen here belongs to this element.
           		if (r.NodeType == XmlNodeType.EndElement) {
					return;
				}
				// Text, whitespace and comments between child elements are skipped.
				if (r.NodeType != XmlNodeType.Element) {
					continue;
				}
				// The element name selects the class. The child joins the list before it loads
				// from the same reader, so on return the reader is past that child.
				AciBase childMo = ClassFactory.CreateObject(r.Name);
				child.Add(childMo);
				childMo.LoadFromXml(r, Acihandle);
            }
        }
        public string MakePDn() {
            // Returns the literal text None, whatever the field values.
            return string.Format("None");
        }
    }
}
