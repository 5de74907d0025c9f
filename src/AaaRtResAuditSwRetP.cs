/*
 * Represents an aaaRtResAuditSwRetP object whose relative name is the fixed text rtresAuditSwRetP,
 * and converts it to and from XML. Its seven property metas and Meta describe the properties, with
 * tDn marked ReadOnly rather than naming, so tDn, like the other fields, is filled only by
 * LoadFromXml. Reading takes attributes into private fields, puts unknown ones in xtraProperty and
 * then builds child objects through ClassFactory, while writing emits those attributes followed by
 * the children. The one-argument constructor attaches the object to a parent.
 */
using System;
using System.Linq;
using System.Xml;
using System.Text.RegularExpressions;

namespace Calranex.Aci {
    public class AaaRtResAuditSwRetP : ManagedObject {
        private string childAction;
        private string lcOwn;
        private string modTs;
        private string tCl;
        private string tDn;
        /// <summary>
        /// A single fixed mask, copied into dirtyMask0 whenever MarkDirty runs.
        /// </summary>
        private const UInt32 FLD_MASK0 = 15;
        public AaaRtResAuditSwRetP() {
         }

        /// <summary>
        /// The parent link is set before registration, and pMo must be non-null because
        /// AddManagedObject is called on it; no constructor takes tDn.
        /// </summary>
        public AaaRtResAuditSwRetP(ManagedObject pMo) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        public override void MarkDirty() {
            // Overwrites dirtyMask0 with FLD_MASK0 instead of merging bits into it.
            dirtyMask0 = FLD_MASK0;
        }

        public static string[] AccessPrivilege = new string[] { "admin"};
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295"  });
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"   }, new string[] { "0-4294967295"  });
        /// <summary>
        /// Accepts YYYY-MM-DDThh:mm:ss, optionally followed by a three-digit fraction and a +hh:mm
        /// offset.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never"  }, new string[] { "0-4294967295"  });
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295"  });
        /// <summary>
        /// The one ReadWrite property; the pattern permits up to three comma-joined words among
        /// created, modified and deleted, such as modified,deleted.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {  }, new string[] { "0-4294967295"  });
        public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "fabricInst", "unspecified"   }, new string[] { "0-4294967295"  });
        /// <summary>
        /// ReadOnly here, not Naming, which matches the fixed template in Meta and MakeRn.
        /// </summary>
        public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295"  });

        /// <summary>
        /// Its name template has no placeholder, so every instance gets the same relative name.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("AaaRtResAuditSwRetP", "aaaRtResAuditSwRetP", "rtresAuditSwRetP", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {  }, new string[] { "admin"}, new AciPropertyMeta[] { DnMeta, LcOwnMeta, ModTsMeta, RnMeta, StatusMeta, TClMeta, TDnMeta });

        // Property accessors
        protected internal string ChildAction { get { return childAction; } }
        public string LcOwn { get { return lcOwn; } }
        public string ModTs { get { return modTs; } }
        public string TCl { get { return tCl; } }
        public string TDn { get { return tDn; } }
        // End Property accessors

        public void AddChild(ManagedObject mo) {
            // Adds to child directly; unlike the constructor, no parent link is set.
            child.Add(mo);
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            WriteXml(w, "aaaRtResAuditSwRetP", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            // A Dirty write of a clean object returns before anything, children included, reaches
            // the writer.
            if (option == WriteXmlOption.Dirty && !IsDirty()) {
                return;
            }
            w.WriteStartElement(localName);
            // Only All writes attributes; another option that gets past the check above produces
            // an empty-attribute element around its children.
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
                // With rn empty and dn set, the regex removes the prefix through the last slash
                // outside square brackets: dn a/b/rtresAuditSwRetP becomes rtresAuditSwRetP. A dn
                // with no such slash is written unchanged.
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
            // Captured before moving to attributes, since IsEmptyElement reports on the current
            // node and would then describe an attribute.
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
                        // Uses dn only if the dn attribute came earlier in the element; if rn
                        // comes first and is empty, rn stays empty.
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
                        // Unrecognised attributes land in xtraProperty, keyed by what
                        // Utils.FirstCharUpper returns for the name.
                        xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                        break;
                    }
                } catch {
                    // Any exception inside the switch is handled by storing the value through the
                    // xtraProperty indexer, and the loop goes on to the next attribute.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // Returning here keeps the reader from walking past a self-closing element into its
            // siblings.
            if (isEmptyElement) {
                return;
            }
            // Children are expected to read through their own end tags, as this method does, so
            // the first EndElement seen is the one closing this element; non-element nodes are
            // ignored.
            while (r.Read()) {
                if (r.NodeType == XmlNodeType.EndElement) {
                    return;
                }
                if (r.NodeType != XmlNodeType.Element) {
                    continue;
                }
                // ClassFactory chooses the class from the element name; the object is added to
                // child, then loads its own subtree with this handle.
                AciBase obj = ClassFactory.CreateObject(r.Name);
                child.Add(obj);
                obj.LoadFromXml(r, Acihandle);
            }
        }

        public override string MakeRn() {
            // Constant, because the Meta template has no placeholder.
            return string.Format("rtresAuditSwRetP");
        }

        public string MakePDn() {
            // Returns the literal text None; no field is used.
            return string.Format("None");
        }
    }
}
