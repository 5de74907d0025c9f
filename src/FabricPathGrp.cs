/*
 * Models a named path group, read from and written to XML like the path endpoint classes.
 * Attributes map to private string fields, unknown ones go to xtraProperty, and each child element
 * becomes an object through ClassFactory before it is loaded in place. WriteXml writes the
 * attributes only for WriteXmlOption.All, then the children. Its rn is pathgrp-[name], where the
 * brackets keep a name containing slashes as one segment.
 */
namespace Calranex.Aci {
    using System;
    using System.Xml;
    using System.Text.RegularExpressions;

    /// <summary>
    /// Four attribute strings with getters only; outside LoadFromXml, only name can be set, through
    /// the two-argument constructor.
    /// </summary>
    public class FabricPathGrp : ManagedObject {
        private string childAction;
        private string lcOwn;
        private string modTs;
        private string name;
        /// <summary>
        /// Value 15, the four low bits; MarkDirty writes it over dirtyMask0.
        /// </summary>
        private const uint FLD_MASK0 = 0x0f;

        public FabricPathGrp() {
        }

        /// <summary>
        /// Parent first, then registration with it; a null pMo fails on AddManagedObject at the
        /// latest.
        /// </summary>
        public FabricPathGrp(ManagedObject pMo) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Also sets name after registering, so a name "grp/1" later gives MakeRn
        /// "pathgrp-[grp/1]".
        /// </summary>
        public FabricPathGrp(ManagedObject pMo, string name) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
            this.name = name;
        }

        /// <summary>
        /// Assigns the whole mask, so earlier bits in dirtyMask0 are overwritten.
        /// </summary>
        public override void MarkDirty() {
            dirtyMask0 = FLD_MASK0;
        }

        protected internal string ChildAction {
            get {
                return childAction;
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

        public string Name {
            get {
                return name;
            }
        }

        /// <summary>
        /// Appends without setting mo's parent and without a duplicate check.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            child.Add((AciBase)mo);
        }

        /// <summary>
        /// Element name fabricPathGrp, matching the XML name in Meta.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            WriteXml(w, "fabricPathGrp", option);
        }

        /// <summary>
        /// Returns early, writing nothing, only for an unchanged object under Dirty; other non-All
        /// options write an element without attributes.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            if ((WriteXmlOption.Dirty == option) && (false == IsDirty())) return;
            w.WriteStartElement(localName);
            if (WriteXmlOption.All == option) {
                w.WriteAttributeString("childAction", childAction);
            }
            if (WriteXmlOption.All == option) {
                w.WriteAttributeString("dn", dn);
            }
            if (WriteXmlOption.All == option) {
                w.WriteAttributeString("lcOwn", lcOwn);
            }
            if (WriteXmlOption.All == option) {
                w.WriteAttributeString("modTs", modTs);
            }
            if (WriteXmlOption.All == option) {
                w.WriteAttributeString("name", name);
            }
            if (WriteXmlOption.All == option) {
                // With rn empty and dn set, rn is the part of dn after its last slash outside
                // brackets; otherwise rn is written as is.
                w.WriteAttributeString("rn", ((string.IsNullOrEmpty(rn)) && (!string.IsNullOrEmpty(dn))) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            }
            if (WriteXmlOption.All == option) {
                w.WriteAttributeString("status", status);
            }
            // Placed after the attributes because XmlWriter forbids attributes once content has
            // started.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        /// <summary>
        /// Starts on this element's start tag and ends after its end tag, or right after the
        /// attributes if the element is empty.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
            // IsEmptyElement is false on attribute nodes, so it is read before the attribute loop.
            bool empty = r.IsEmptyElement;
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
                        case "name":
                            name = r.Value;
                            break;
                        case "rn":
                            // Depends on dn having been read earlier; if the rn attribute comes
                            // first, an empty rn stays empty.
                            rn = ((string.IsNullOrEmpty(r.Value)) && (!string.IsNullOrEmpty(dn))) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        case "status":
                            status = r.Value;
                            break;
                        // Unknown names are stored in xtraProperty under the key from
                        // Utils.FirstCharUpper.
                        default:
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch {
                    // Fallback for any throw in the switch; the indexer records the value where
                    // Add did not.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // Stops here because an empty element has no end tag for the loop below to find.
            if (empty) return;
            while (r.Read()) {
                if (r.NodeType == XmlNodeType.EndElement) break;
                // Only element nodes become children; whitespace and text are skipped.
                if (r.NodeType != XmlNodeType.Element) continue;
                // The child joins the list before it loads, so a load that throws leaves it there
                // partly filled.
                AciBase child = ClassFactory.CreateObject(r.Name);
                this.child.Add(child);
                child.LoadFromXml(r, Acihandle);
            }
        }

        /// <summary>
        /// A null name gives "pathgrp-[]".
        /// </summary>
        public override string MakeRn() {
            return string.Format("pathgrp-[{0}]", name);
        }

        /// <summary>
        /// Returns the literal "None" regardless of state.
        /// </summary>
        public string MakePDn() {
            return string.Format("None");
        }

        public static string[] AccessPrivilege = 
            { "admin", };

        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta(
            "Dn", 
            "dn",
            typeof(string),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            0U, 256U, null,
            new string[] { }, new string[] { "0-4294967295", }
        );

        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta(
            "LcOwn", 
            "lcOwn",
            typeof(string),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            null, null, null,
            new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf", }, new string[] { "0-4294967295", }
        );

        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta(
            "ModTs", 
            "modTs",
            typeof(string),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",
            new string[] { "defaultValue", "never", }, new string[] { "0-4294967295", }
        );

        /// <summary>
        /// The group's only Naming property, with bounds 1 and 512; MakeRn wraps it in brackets.
        /// </summary>
        public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta(
            "Name", 
            "name",
            typeof(string),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.Naming,
            1U, 512U, null,
            new string[] { }, new string[] { "0-4294967295", }
        );

        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta(
            "Rn", 
            "rn",
            typeof(string),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            0U, 256U, null,
            new string[] { }, new string[] { "0-4294967295", }
        );

        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta(
            "Status", 
            "status",
            typeof(string),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadWrite,
            null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}",
            new string[] {}, new string[] { "0-4294967295", }
        );

        /// <summary>
        /// The rn format pathgrp-{[Name]} matches MakeRn. Only four related class names are listed,
        /// and no metadata entry covers childAction.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta(
            "FabricPathGrp", 
            "fabricPathGrp", 
            "pathgrp-{[Name]}", 
            _VersionMeta.Version102j, 
            AciMoMeta.AccessType.OutputOnly, 
            new string[] { "FabricRtCEpToPathEp", "FabricRtStCEpDefToNode", "FabricRtStCEpDefToPathEp", "FabricRtStCEpToPathEp" }, 
            new string[] { "admin", }, 
            new AciPropertyMeta[] { DnMeta, LcOwnMeta, ModTsMeta, NameMeta, RnMeta, StatusMeta }
        );
    }
}
