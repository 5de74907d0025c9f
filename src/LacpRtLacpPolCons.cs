/*
 * Models an object named by a target dn that joins a parent ManagedObject, writes itself to XML
 * and rebuilds itself, with its children, from XML. Its public properties have only getters, so
 * values arrive through the tDn constructor or through LoadFromXml. LoadFromXml reads the
 * attributes, keeps unrecognised ones in xtraProperty and creates child objects through
 * ClassFactory. WriteXml does the reverse: in All mode it emits the same attributes, then hands
 * the children to childWriteXml. MakeRn builds the relative name from tDn in the
 * rtpcLacpPolCons-[...] form that Meta's naming pattern declares, and the static metadata records
 * each property's access, constants and format.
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
    public class LacpRtLacpPolCons : ManagedObject {
        public LacpRtLacpPolCons() {}
        /// <summary>
        /// Links this object to pMo in both directions: it first records pMo as its parent, then
        /// adds itself to pMo. tDn stays null, so MakeRn gives "rtpcLacpPolCons-[]" until a load
        /// fills it.
        /// </summary>
        public LacpRtLacpPolCons(ManagedObject pMo) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
        /// <summary>
        /// Does the same linking as the one-argument constructor and also stores tDn, the only
        /// value MakeRn reads; for example, tDn "uni/x" names the object "rtpcLacpPolCons-[uni/x]".
        /// </summary>
        public LacpRtLacpPolCons(ManagedObject pMo, string tDn) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
            this.tDn = tDn;
        }
        /// <summary>
        /// Sets the low four bits of dirtyMask0 in one step (15 is binary 1111) rather than flag by
        /// flag.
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
        private String tSKey;
        public String TSKey {
            get { return tSKey; }
        }
        /// <summary>
        /// Only appends mo to the child list; unlike the constructors, it sets no parent link on
        /// mo.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            child.Add(mo);
        }
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            WriteXml(w, "lacpRtLacpPolCons", option);
        }
        public override void WriteXml(XmlWriter w, String localName, WriteXmlOption option = WriteXmlOption.All) {
            // In Dirty mode an object that is not dirty writes nothing, not even its children,
            // because the return comes before childWriteXml.
            if ((option == WriteXmlOption.Dirty) && (!this.IsDirty())) { 
                return;
            }
            w.WriteStartElement(localName);
            // Each attribute is written only when option is All. For any other option that gets
            // past the check above, the element is written bare and only its children, filtered by
            // the same option, appear inside it.
            if (WriteXmlOption.All == option) {
                w.WriteAttributeString("childAction", childAction); }
            if (WriteXmlOption.All == option) {
                w.WriteAttributeString("dn", dn); }
            if (WriteXmlOption.All == option) {
                w.WriteAttributeString("lcOwn", lcOwn); }
            if (WriteXmlOption.All == option) {
                w.WriteAttributeString("modTs", modTs); }
            if (WriteXmlOption.All == option) {
                // When rn is empty but dn is known, the last dn segment is used, e.g. dn
                // "a/b/rtpcLacpPolCons-[x]" gives "rtpcLacpPolCons-[x]".
                w.WriteAttributeString("rn", ((String.IsNullOrEmpty(rn)) && (!(String.IsNullOrEmpty(dn)))) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn); }
            if (WriteXmlOption.All == option) {
                w.WriteAttributeString("status", status); }
            if (WriteXmlOption.All == option) {
                w.WriteAttributeString("tCl", tCl); }
            if (WriteXmlOption.All == option) {
                w.WriteAttributeString("tDn", tDn); }
            if (WriteXmlOption.All == option) {
                w.WriteAttributeString("tSKey", tSKey); }
            // Children come after every attribute, because XmlWriter accepts attributes only
            // before an element's content starts.
            childWriteXml(w, option);
            w.WriteEndElement();
        }
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
            // Emptiness is read before moving onto the attributes, because once the reader sits on
            // an attribute node IsEmptyElement no longer describes the element.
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
                            // The fallback to the last dn segment works only if dn appeared
                            // earlier among the attributes; if rn comes first, an empty rn stays
                            // empty.
                            rn = ((String.IsNullOrEmpty(r.Value)) && (!(String.IsNullOrEmpty(dn)))) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value; break;
                        case "status":
                            status = r.Value; break;
                        case "tCl":
                            tCl = r.Value; break;
                        case "tDn":
                            tDn = r.Value; break;
                        case "tSKey":
                            tSKey = r.Value; break;
                        // Unknown attributes are kept under a name with a capitalised first letter
                        // rather than dropped.
                        default:
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch (Exception) {
                    // An exception in any case, including Add or the rn regex, is caught per
                    // attribute. The value is then stored through the indexer under the
                    // capitalised name, and reading goes on with the next attribute.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // A self-closing element has no content or end tag, so reading on would run into the
            // nodes that follow it in the parent.
            if (isEmptyElt) {
                return;
            }
            while (r.Read()) {
                {
                    // Returns at the first end tag seen at this level, which relies on each
                    // child's LoadFromXml consuming its own subtree up to its own end tag.
                    if (r.NodeType == XmlNodeType.EndElement) {
                        return;
                    }
                    if (r.NodeType != XmlNodeType.Element) {
                        continue;
                    }
                    // The element name selects the concrete type. The new child is added to the
                    // list and then filled from the same reader with the same handle.
                    AciBase child = ClassFactory.CreateObject(r.Name);
                    this.child.Add(child);
                    child.LoadFromXml(r, Acihandle);
                }
            }
        }
        /// <summary>
        /// The brackets around tDn keep its slashes inside one rn. The rn regex skips slashes
        /// inside brackets, so the dn "p/rtpcLacpPolCons-[uni/x]" splits back to exactly this rn.
        /// </summary>
        public override String MakeRn() {
            return string.Format("rtpcLacpPolCons-[{0}]", this.tDn);
        }
        /// <summary>
        /// Always returns the literal "None"; it computes no parent dn.
        /// </summary>
        public String MakePDn() {
            return string.Format("None");
        }
        /// <summary>
        /// Lists the same three privileges that Meta carries.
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
        /// modTs must look like digits in year-month-dayThour:minute:second form, with month 01 to
        /// 12 and hour 00 to 23, an optional three-digit fraction and an optional +hh:mm offset;
        /// "never" is also a listed constant.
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
        /// Status is the only ReadWrite property here. Its pattern allows up to three of created,
        /// modified or deleted joined by commas, for example "created,modified".
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {
        "0-4294967295",
});
        /// <summary>
        /// Besides defaultValue, tCl lists pcAggrIf and unspecified as constants.
        /// </summary>
        public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
            "defaultValue", 
            "pcAggrIf", 
            "unspecified", 
            
        }, new string[] {
        "0-4294967295",
});
        /// <summary>
        /// TDn is the only Naming property, matching the {[TDn]} placeholder in Meta's pattern and
        /// the value MakeRn formats.
        /// </summary>
        public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 0, 256, null, new string[] {}, new string[] {
        "0-4294967295",
});
        public static readonly AciPropertyMeta TSKeyMeta = new AciPropertyMeta("TSKey", "tSKey", typeof(String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {
        "0-4294967295",
});
        /// <summary>
        /// This class contains the Meta Information about various properties, naming information etc corresponding to this subject class.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("LacpRtLacpPolCons", "lacpRtLacpPolCons", "rtpcLacpPolCons-{[TDn]}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {}, new string[] {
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
                TDnMeta,
                TSKeyMeta
            }
        );
    }
}
