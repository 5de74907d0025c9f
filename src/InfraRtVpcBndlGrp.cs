/*
 * Models a read-only ACI object named by a target DN, which can be attached to a parent, read from
 * XML and written back as XML. Static AciPropertyMeta fields describe each attribute and are
 * gathered into the single AciMoMeta in Meta, while private fields hold the values that
 * LoadFromXml fills and WriteXml emits. No property has a setter, so apart from tDn passed to the
 * third constructor, the getters return null until LoadFromXml has run. Children built from nested
 * XML elements go into the inherited child list, and childWriteXml writes them back after this
 * element's attributes.
 */
using System.ComponentModel;
using System.Web;
using System.Xml;
using System;
using System.Text.RegularExpressions;
using System.Security.AccessControl;
using System.Dynamic;

namespace Calranex.Aci {
    public class InfraRtVpcBndlGrp : ManagedObject {
        public InfraRtVpcBndlGrp() {
        }

        /// <summary>
        /// Links the new object to pMo in both directions: the parent reference is set first, then
        /// the parent's AddManagedObject receives this object. A null pMo cannot get past the
        /// pMo.AddManagedObject call.
        /// </summary>
        public InfraRtVpcBndlGrp(ManagedObject pMo) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Same two-way parent linking as the one-argument constructor, then stores tDn, the only
        /// naming value, so MakeRn can build the rn. The assignment comes after AddManagedObject,
        /// so tDn is still null while the parent registers this object.
        /// </summary>
        public InfraRtVpcBndlGrp(ManagedObject pMo, string tDn) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
            this.tDn = tDn;
        }

        /// <summary>
        /// Privilege names for this class; Meta holds its own separate array with the same two
        /// names, so editing one list leaves the other unchanged.
        /// </summary>
        public static string[] AccessPrivilege = {
            "access-connectivity-l1",
            "admin"};

        #region static MOMeta

        #region static propertymeta

        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta(
            "Dn",
            "dn",
            typeof(string),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            0,
            256,
            null,
            new string[] {},
            new string[]{
                "0-4294967295",
            }
        );

        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta(
            "LcOwn",
            "lcOwn",
            typeof(string),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            null,
            null,
            null,
            new string[]{
                "defaultValue",
                "implicit",
                "local",
                "policy",
                "replica",
                "resolveOnBehalf"
            },
            new string[]{
                "0-4294967295",
            }
        );

        /// <summary>
        /// The pattern accepts a four-digit year, month 01-12, day 00-31, a literal T, hour 00-23,
        /// minutes and seconds 00-59, an optional three-digit fraction and an optional offset
        /// written only with a plus sign; defaultValue and never are listed alongside it.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta(
            "ModTs",
            "modTs",
            typeof(string),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            null,
            null,
            @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",
            new string[]{
                "defaultValue",
                "never"
            },
            new string[]{
                "0-4294967295",
            }
        );

        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta(
            "Rn",
            "rn",
            typeof(string),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            0,
            256,
            null,
            new string[] {},
            new string[]{
                "0-4294967295",
            }
        );

        /// <summary>
        /// Status is the only ReadWrite property here. Its pattern allows up to three of created,
        /// modified and deleted joined by commas, for example created,modified, and it also matches
        /// an empty string.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta(
            "Status",
            "status",
            typeof(string),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadWrite,
            null,
            null,
            @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}",
            new string[] {},
            new string[]{
                "0-4294967295",
            }
        );

        public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta(
            "TCl",
            "tCl",
            typeof(string),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            null,
            null,
            null,
            new string[]{
                "defaultValue",
                "infraNodeCfg",
                "unspecified"
            },
            new string[]{
                "0-4294967295",
            }
        );

        /// <summary>
        /// TDn is the single Naming property and fills the {[TDn]} placeholder in the rn format
        /// given to Meta.
        /// </summary>
        public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta(
            "TDn",
            "tDn",
            typeof(string),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.Naming,
            0,
            256,
            null,
            new string[] {},
            new string[]{
                "0-4294967295",
            }
        );

        #endregion

        /// <summary>
        /// Binds the class name, the XML element name infraRtVpcBndlGrp and the rn format
        /// rtvpcBndlGrp-{[TDn]} to the seven property descriptors above; the first string array is
        /// empty for this class.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta(
            "InfraRtVpcBndlGrp",
            "infraRtVpcBndlGrp",
            "rtvpcBndlGrp-{[TDn]}",
            _VersionMeta.Version102j,
            AciMoMeta.AccessType.OutputOnly,
            new string[]{
            },
            new string[]{
                "access-connectivity-l1",
                "admin"
            },
            new AciPropertyMeta[]{
                DnMeta,
                LcOwnMeta,
                ModTsMeta,
                RnMeta,
                StatusMeta,
                TClMeta,
                TDnMeta
            }
        );

        #endregion

        #region Property

        private const uint FLD_MASK0 = 15;

        /// <summary>
        /// Copies FLD_MASK0 into dirtyMask0, which replaces any bits already set instead of adding
        /// to them.
        /// </summary>
        public override void MarkDirty() {
            dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// Visible only to the assembly and subclasses, and filled only from the childAction XML
        /// attribute.
        /// </summary>
        protected internal string ChildAction {
            get { return childAction; } 
        }
        private string childAction;

        /// <summary>
        /// Get
        /// </summary>
        public string LcOwn {
            get { return lcOwn; }
        }
        private string lcOwn;

        /// <summary>
        /// Get
        /// </summary>
        public string ModTs {
            get { return modTs; }
        }
        private string modTs;

        /// <summary>
        /// Get
        /// </summary>
        public string TCl {
            get { return tCl; }
        }
        private string tCl;

        /// <summary>
        /// Get
        /// </summary>
        public string TDn {
            get { return tDn; }
        }
        private string tDn;

        #endregion

        /// <summary>
        /// Add an MO to the child list
        /// </summary>
        public void AddChild(ManagedObject mo) {
            // Only appends to the inherited child list; unlike the pMo constructors, it does not
            // set the child's parent.
            child.Add(mo);
        }

        /// <summary>
        /// Write attributes and child xml of this MO
        /// to a given XmlWriter object
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            WriteXml(w, "infraRtVpcBndlGrp", option);
        }

        // WriteXml with given custom XmlTag name.
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            // A Dirty write of an object whose IsDirty reports false returns before anything is
            // written, children included, so the whole subtree is skipped.
            if (option == WriteXmlOption.Dirty && !IsDirty()) {
                return;
            }

            w.WriteStartElement(localName);

            // write attributes
            if (option == Calranex.Aci.WriteXmlOption.All) {
                // Each attribute is written only for the All option, so any other option that gets
                // past the check above yields an element with no attributes, just its children.
                w.WriteAttributeString("childAction", childAction);
            }

            if (option == Calranex.Aci.WriteXmlOption.All) {
                w.WriteAttributeString("dn", dn);
            }

            if (option == Calranex.Aci.WriteXmlOption.All) {
                w.WriteAttributeString("lcOwn", lcOwn);
            }

            if (option == Calranex.Aci.WriteXmlOption.All) {
                w.WriteAttributeString("modTs", modTs);
            }

            if (option == Calranex.Aci.WriteXmlOption.All) {
                // When rn is empty, it is derived from dn. The pattern scans dn from the start,
                // counting '[' as opening and ']' as closing a nesting level, and removes
                // everything up to the last '/' found outside brackets. For dn
                // a/rtvpcBndlGrp-[x/y], it removes a/ and leaves rtvpcBndlGrp-[x/y]. A dn with no
                // top-level slash is written unchanged, and if dn is empty too, the empty rn is
                // kept.
                w.WriteAttributeString("rn", !string.IsNullOrEmpty(rn) ? rn : !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            }

            if (option == Calranex.Aci.WriteXmlOption.All) {
                w.WriteAttributeString("status", status);
            }

            if (option == Calranex.Aci.WriteXmlOption.All) {
                w.WriteAttributeString("tCl", tCl);
            }

            if (option == Calranex.Aci.WriteXmlOption.All) {
                w.WriteAttributeString("tDn", tDn);
            }

            // Write child objects.
            childWriteXml(w, option);

            // Closes the element after the children, so nested objects end up inside it.
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
            // IsEmptyElement has to be read before the attribute loop moves the reader onto an
            // attribute, where it always reports false; otherwise an empty element would fall into
            // the child loop.
            var isEmptyElement = r.IsEmptyElement;

            // Read attributes
            SetHandle(Acihandle);

            // Each attribute is matched by name and stored as its raw string; nothing here checks
            // values against the patterns or value lists in the metadata.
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
                            // An empty rn attribute is rebuilt from dn with the same pattern
                            // WriteXml uses, but only if dn appeared earlier in the attribute
                            // order. If rn comes first or dn is absent, the empty value stays.
                            rn = !string.IsNullOrEmpty(r.Value) ? r.Value : !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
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
                            // Attributes with no field of their own go into xtraProperty, keyed by
                            // the name after Utils.FirstCharUpper.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                } catch {
                    // If anything in the switch throws, the value is stored in xtraProperty by
                    // indexer assignment instead of Add, so a name that is already present does
                    // not stop the loop.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }

            // An empty element has no children and no end tag, so reading further would consume
            // nodes that belong to the parent.
            if (isEmptyElement) return;

            // Read child objects.
            while (r.Read()) {
                // This end tag closes this object, because each child's LoadFromXml, like the ones
                // here, reads up to its own end tag. Text, whitespace and comment nodes are
                // skipped.
                if (r.NodeType == XmlNodeType.EndElement) {
                    return;
                } else if (r.NodeType != XmlNodeType.Element) {
                    continue;
                }
                // The element name selects the class through ClassFactory. The new child joins the
                // list before it loads its own attributes and subtree with the same handle.
                AciBase acb = ClassFactory.CreateObject(r.Name);
                child.Add(acb);
                acb.LoadFromXml(r, Acihandle);
            }
        }

        public override string MakeRn() {
            // Wraps tDn in square brackets: tDn x/y gives rtvpcBndlGrp-[x/y], and a null tDn gives
            // rtvpcBndlGrp-[].
            return string.Format("rtvpcBndlGrp-[{0}]", tDn);
        }

        public string MakePDn() {
            // Always returns the fixed text None, because string.Format with no arguments gives
            // back the format string unchanged, and no field is read.
            return string.Format("None");
        }
    }
}
