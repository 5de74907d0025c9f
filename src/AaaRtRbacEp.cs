/*
 * Represents an aaaRtRbacEp object under the parent path uni/rbacdb, named by the target DN held
 * in tDn, and moves it to and from XML. The static property metas and Meta describe its seven
 * properties and its naming template, and MakeRn builds the matching relative name. LoadFromXml
 * fills the private string fields from attributes, keeps any unknown attribute in xtraProperty,
 * then loads child elements one by one through ClassFactory. WriteXml emits the same attributes
 * and hands the children to childWriteXml. The constructors that take a parent link the new object
 * to it straight away.
 */
using System;
using System.Linq;
using System.Xml;
using System.Text.RegularExpressions;

namespace Calranex.Aci {
    public class AaaRtRbacEp : ManagedObject {
        private string childAction;
        private string lcOwn;
        private string modTs;
        private string tCl;
        private string tDn;
        /// <summary>
        /// MarkDirty assigns this one fixed mask, so marking dirty sets the same bits whichever
        /// field changed.
        /// </summary>
        private const UInt32 FLD_MASK0 = 15;
        public AaaRtRbacEp() {
         }

        /// <summary>
        /// pMo must not be null, since AddManagedObject is called on it; the parent link is set
        /// before the object is registered with the parent.
        /// </summary>
        public AaaRtRbacEp(ManagedObject pMo) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Wires the parent as the one-argument constructor does, then stores tDn, the naming value
        /// MakeRn formats into the relative name; tDn is assigned only after AddManagedObject has
        /// run.
        /// </summary>
        public AaaRtRbacEp(ManagedObject pMo, string tDn) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
            this.tDn = tDn;
        }

        public override void MarkDirty() {
            // Assigns rather than ORs, so whatever bits dirtyMask0 held before are replaced by
            // exactly FLD_MASK0.
            dirtyMask0 = FLD_MASK0;
        }

        public static string[] AccessPrivilege = new string[] { "aaa", "admin"};
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295"  });
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"   }, new string[] { "0-4294967295"  });
        /// <summary>
        /// The pattern accepts YYYY-MM-DDThh:mm:ss with an optional three-digit fraction and an
        /// optional +hh:mm offset.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never"  }, new string[] { "0-4294967295"  });
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295"  });
        /// <summary>
        /// Status is the only ReadWrite property here; its pattern allows up to three
        /// comma-separated words from created, modified and deleted, for example created,modified.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {  }, new string[] { "0-4294967295"  });
        public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "aaaRbacEpRelnHolder", "defaultValue", "unspecified"   }, new string[] { "0-4294967295"  });
        /// <summary>
        /// TDn is the naming property: the Meta template rtrbacEp-{[TDn]} puts its value inside
        /// brackets, and MakeRn reproduces that form.
        /// </summary>
        public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 0, 256, null, new string[] {  }, new string[] { "0-4294967295"  });

        public static readonly AciMoMeta Meta = new AciMoMeta("AaaRtRbacEp", "aaaRtRbacEp", "rtrbacEp-{[TDn]}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {  }, new string[] { "aaa", "admin"}, new AciPropertyMeta[] { DnMeta, LcOwnMeta, ModTsMeta, RnMeta, StatusMeta, TClMeta, TDnMeta });

        // Property accessors
        protected internal string ChildAction { get { return childAction; } }
        public string LcOwn { get { return lcOwn; } }
        public string ModTs { get { return modTs; } }
        public string TCl { get { return tCl; } }
        public string TDn { get { return tDn; } }
        // End Property accessors

        public void AddChild(ManagedObject mo) {
            // Appends straight to child without setting the parent link, unlike the constructors
            // that take a parent.
            child.Add(mo);
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            WriteXml(w, "aaaRtRbacEp", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            // With Dirty on a clean object nothing is written at all, children included.
            if (option == WriteXmlOption.Dirty && !IsDirty()) {
                return;
            }
            w.WriteStartElement(localName);
            // Attributes are written only for All; any other option that passes the check above
            // yields a bare element that still contains its children.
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
                // With rn empty and dn set, the regex removes everything up to the last slash that
                // lies outside square brackets: dn uni/rbacdb/rtrbacEp-[uni/tn-a] gives
                // rtrbacEp-[uni/tn-a], keeping the slash in the target. If no slash lies outside
                // brackets, the whole dn is written.
                w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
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
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
            // Read before MoveToNextAttribute, because once the reader sits on an attribute
            // IsEmptyElement no longer describes the element.
            bool isEmptyElement = r.IsEmptyElement;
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
                        // rn is derived from dn only if dn was already read, so this depends on dn
                        // coming before rn in the attribute order; otherwise the empty value is
                        // kept.
                        rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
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
                    default:
                        // Any other attribute goes to xtraProperty under the key
                        // Utils.FirstCharUpper makes from its name.
                        xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                        break;
                    }
                } catch {
                    // If anything in the switch throws, the attribute is stored through the
                    // xtraProperty indexer instead, so one failing attribute does not end the
                    // loop.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // A self-closing element has no content, and reading on would consume the nodes that
            // follow it.
            if (isEmptyElement) {
                return;
            }
            // The EndElement met here is this element's own, which relies on each child's
            // LoadFromXml reading through its own end tag as this method does; text, whitespace
            // and other non-element nodes are skipped.
            while (r.Read()) {
                if (r.NodeType == XmlNodeType.EndElement) {
                    return;
                }
                if (r.NodeType != XmlNodeType.Element) {
                    continue;
                }
                // The element name selects the class; the child joins child before it is loaded
                // and gets the same handle.
                AciBase obj = ClassFactory.CreateObject(r.Name);
                child.Add(obj);
                obj.LoadFromXml(r, Acihandle);
            }
        }

        public override string MakeRn() {
            // Follows the Meta template: tDn uni/tn-a gives rtrbacEp-[uni/tn-a], and a null tDn
            // gives rtrbacEp-[].
            return string.Format("rtrbacEp-[{0}]", tDn);
        }

        public string MakePDn() {
            // A fixed parent path; no field takes part.
            return string.Format("uni/rbacdb");
        }
    }
}
