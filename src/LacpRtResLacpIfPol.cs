/*
 * Holds an object that attaches to a parent ManagedObject and converts to and from XML, with dn,
 * tDn and the other fields filled only by LoadFromXml. LoadFromXml reads the attributes, puts
 * unrecognised ones into xtraProperty and builds child elements via ClassFactory; WriteXml writes
 * the same attributes in All mode and then passes its children to childWriteXml. Unlike the other
 * classes here, it has no tDn constructor and no MakeRn, and its Meta names it with the fixed rn
 * "rtresLacpIfPol", while TDn is only ReadOnly.
 */
using System;
using System.Text.RegularExpressions;
using System.Xml;
using System.ComponentModel;
using System.Xml.Serialization;
using System.Linq.Expressions;
using System.Runtime.CompilerServices;
using MicrosoftCSharp = Microsoft.CSharp;
namespace Calranex.Aci {
    public class LacpRtResLacpIfPol : ManagedObject {
        public LacpRtResLacpIfPol() {}
        /// <summary>
        /// Sets pMo as parent, then adds itself to pMo. No constructor takes tDn, so tDn comes only
        /// from LoadFromXml.
        /// </summary>
        public LacpRtResLacpIfPol(ManagedObject pMo) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
        /// <summary>
        /// Assigns 15, setting bits 0 through 3 of dirtyMask0 at once.
        /// </summary>
        public override void MarkDirty() {
            dirtyMask0 = 15;
        }
        private String childAction = null;
        protected internal String ChildAction {
            get { return childAction; } }
        private String lcOwn;
        public String LcOwn {
            get { return lcOwn; }
        }
        private String modTs;
        public String ModTs {
            get { return modTs; }
        }
        private String tCl;
        public String TCl {
            get { return tCl; }
        }
        private String tDn;
        public String TDn {
            get { return tDn; }
        }
        /// <summary>
        /// Adds mo to the child list without giving it a parent link.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            child.Add(mo);
        }
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            WriteXml(w, "lacpRtResLacpIfPol", option);
        }
        public override void WriteXml(XmlWriter w, String localName, WriteXmlOption option = WriteXmlOption.All) {
            // Dirty mode skips a clean object entirely, children included, since the return comes
            // before childWriteXml.
            if ((option == WriteXmlOption.Dirty) && (!this.IsDirty())) { 
                return;
            }
            w.WriteStartElement(localName);
            // Every attribute is conditioned on All, so other options that pass the check above
            // produce an empty-attribute element around the children written with that option.
            if (WriteXmlOption.All == option) {
                w.WriteAttributeString("childAction", childAction); }
            if (WriteXmlOption.All == option) {
                w.WriteAttributeString("dn", dn); }
            if (WriteXmlOption.All == option) {
                w.WriteAttributeString("lcOwn", lcOwn); }
            if (WriteXmlOption.All == option) {
                w.WriteAttributeString("modTs", modTs); }
            if (WriteXmlOption.All == option) {
                // An empty rn with a known dn takes the part after the last slash outside
                // brackets; for example, "uni/infra/rtresLacpIfPol" gives "rtresLacpIfPol". A dn
                // with no such slash is returned whole.
                w.WriteAttributeString("rn", ((String.IsNullOrEmpty(rn)) && (!(String.IsNullOrEmpty(dn)))) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn); }
            if (WriteXmlOption.All == option) {
                w.WriteAttributeString("status", status); }
            if (WriteXmlOption.All == option) {
                w.WriteAttributeString("tCl", tCl); }
            if (WriteXmlOption.All == option) {
                w.WriteAttributeString("tDn", tDn); }
            childWriteXml(w, option);
            w.WriteEndElement();
        }
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
            // Read before moving to the attributes, because on an attribute node IsEmptyElement no
            // longer describes the element.
            bool isEmptyElt = r.IsEmptyElement;
            SetHandle (Acihandle);
            while (r.MoveToNextAttribute()) {
                try {
                    switch (r.Name) {
                        case "childAction":
                            childAction = r.Value; break;
                        case "dn":
                            dn = r.Value; break;
                        case "lcOwn":
                            lcOwn = r.Value; break;
                        case "modTs":
                            modTs = r.Value; break;
                        case "rn":
                            // Uses dn only if dn was read earlier in the attribute order;
                            // otherwise an empty rn is kept.
                            rn = ((String.IsNullOrEmpty(r.Value)) && (!(String.IsNullOrEmpty(dn)))) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value; break;
                        case "status":
                            status = r.Value; break;
                        case "tCl":
                            tCl = r.Value; break;
                        case "tDn":
                            tDn = r.Value; break;
                        default:
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch (Exception) {
                    // If handling any attribute throws, whether from Add or from the rn regex, the
                    // value is stored through the indexer under the capitalised name and loading
                    // proceeds.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // A self-closing element has no children or end tag, so loading ends with the
            // attributes.
            if (isEmptyElt) {
                return;
            }
            while (r.Read()) {
                {
                    // Ends at the first end tag at this level; this depends on each child load
                    // consuming its own subtree.
                    if (r.NodeType == XmlNodeType.EndElement) {
                        return;
                    }
                    if (r.NodeType != XmlNodeType.Element) {
                        continue;
                    }
                    // The element name selects the child type; the child is added before being
                    // loaded from the same reader and handle.
                    AciBase child = ClassFactory.CreateObject(r.Name);
                    this.child.Add(child);
                    child.LoadFromXml(r, Acihandle);
                }
            }
        }
        /// <summary>
        /// Yields the constant "None" and computes no parent dn.
        /// </summary>
        public String MakePDn() {
            return string.Format("None");
        }
        /// <summary>
        /// Holds the same three privileges that Meta lists.
        /// </summary>
        public static string[] AccessPrivilege = new string[]{
            "access-connectivity-l1",
            "access-protocol-l1",
            "admin"
        };
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {
        "0-4294967295",
});
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
            "defaultValue", 
            "implicit", 
            "local", 
            "policy", 
            "replica", 
            "resolveOnBehalf", 
            
        }, new string[] {
        "0-4294967295",
});
        /// <summary>
        /// modTs follows a year-month-dayThour:minute:second form with an optional three-digit
        /// fraction and an optional +hh:mm offset, or the constant "never".
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[] {
            "defaultValue", 
            "never", 
            
        }, new string[] {
        "0-4294967295",
});
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {
        "0-4294967295",
});
        /// <summary>
        /// Status alone is writable, taking up to three comma-joined words from created, modified
        /// and deleted.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {
        "0-4294967295",
});
        /// <summary>
        /// Besides defaultValue, tCl's constants are infraInfra and unspecified.
        /// </summary>
        public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
            "defaultValue", 
            "infraInfra", 
            "unspecified", 
            
        }, new string[] {
        "0-4294967295",
});
        /// <summary>
        /// Here TDn is ReadOnly rather than Naming, since Meta's rn "rtresLacpIfPol" contains no
        /// placeholder.
        /// </summary>
        public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {
        "0-4294967295",
});
        /// <summary>
        /// This class contains the Meta Information about various properties, naming information etc corresponding to this subject class.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("LacpRtResLacpIfPol", "lacpRtResLacpIfPol", "rtresLacpIfPol", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {}, new string[] {
            "access-connectivity-l1",
            "access-protocol-l1",
            "admin",
            }, new AciPropertyMeta[] {
                DnMeta,
                LcOwnMeta,
                ModTsMeta,
                RnMeta,
                StatusMeta,
                TClMeta,
                TDnMeta
            }
        );
    }
}
