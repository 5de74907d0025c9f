/*
 * Represents a read-only ACI service object identified by its id, read from XML and written back
 * as XML. Static AciPropertyMeta fields describe each attribute and are collected into Meta, whose
 * rn format svc-{id} matches what MakeRn builds from the id field. LoadFromXml fills the private
 * fields behind the getters, keeps unknown attributes in xtraProperty and creates children from
 * nested elements through ClassFactory; WriteXml then writes the attributes followed by those
 * children. Neither constructor takes an id, so the id, and the rn that depends on it, stay unset
 * until LoadFromXml reads an id attribute.
 */
using System.ComponentModel;
using System.Web;
using System.Xml;
using System;
using System.Text.RegularExpressions;
using System.Security.AccessControl;
using System.Dynamic;

namespace Calranex.Aci {
    public class InfraService : ManagedObject {
        public InfraService() {
        }

        /// <summary>
        /// Links this object to pMo both ways: the parent reference is set first, then the parent's
        /// AddManagedObject receives this object. No id is set here, so MakeRn gives svc- until one
        /// is loaded.
        /// </summary>
        public InfraService(ManagedObject pMo) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Two privilege names; Meta repeats them in its own separate array, so a change to one
        /// list does not reach the other.
        /// </summary>
        public static string[] AccessPrivilege = {
            "admin",
            "fabric-equipment"};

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

        /// <summary>
        /// Id is the single Naming property and fills the {id} placeholder in Meta's rn format. Its
        /// allowed values are given as an enumeration, from defaultValue through the ifc_ names to
        /// none, with no pattern.
        /// </summary>
        public static readonly AciPropertyMeta IdMeta = new AciPropertyMeta(
            "Id",
            "id",
            typeof(string),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.Naming,
            null,
            null,
            null,
            new string[]{
                "defaultValue",
                "ifc_adrelay",
                "ifc_ae",
                "ifc_appliancedirector",
                "ifc_bootmgr",
                "ifc_clid",
                "ifc_confelem",
                "ifc_controller",
                "ifc_dbgr",
                "ifc_dbgrelem",
                "ifc_dhcpd",
                "ifc_eventmgr",
                "ifc_extxmlapi",
                "ifc_idmgr",
                "ifc_nxosmock",
                "ifc_observer",
                "ifc_observerelem",
                "ifc_opflexagent",
                "ifc_opflexelem",
                "ifc_osh",
                "ifc_ospaagent",
                "ifc_ospaelem",
                "ifc_policyelem",
                "ifc_policymgr",
                "ifc_reader",
                "ifc_scripthandler",
                "ifc_topomgr",
                "ifc_vleafelem",
                "ifc_vmmmgr",
                "ifc_vtap",
                "none"
            },
            new string[]{
                "0-4294967295",
            }
        );

        /// <summary>
        /// Six enumerated values and no pattern, the same as LcOwn in the other classes in this
        /// namespace.
        /// </summary>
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
        /// LeCnnct, LeNonOptCnt and LeNotCnnct all list the same three values, defaultValue, local
        /// and undefined, and none of them has a pattern or length bounds.
        /// </summary>
        public static readonly AciPropertyMeta LeCnnctMeta = new AciPropertyMeta(
            "LeCnnct",
            "leCnnct",
            typeof(string),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            null,
            null,
            null,
            new string[]{
                "defaultValue",
                "local",
                "undefined"
            },
            new string[]{
                "0-4294967295",
            }
        );

        public static readonly AciPropertyMeta LeNonOptCntMeta = new AciPropertyMeta(
            "LeNonOptCnt",
            "leNonOptCnt",
            typeof(string),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            null,
            null,
            null,
            new string[]{
                "defaultValue",
                "local",
                "undefined"
            },
            new string[]{
                "0-4294967295",
            }
        );

        public static readonly AciPropertyMeta LeNotCnnctMeta = new AciPropertyMeta(
            "LeNotCnnct",
            "leNotCnnct",
            typeof(string),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            null,
            null,
            null,
            new string[]{
                "defaultValue",
                "local",
                "undefined"
            },
            new string[]{
                "0-4294967295",
            }
        );

        /// <summary>
        /// Timestamp pattern: a four-digit year, month 01-12, day 00-31, T, hour 00-23, minutes and
        /// seconds 00-59, then an optional three-digit fraction and an optional offset written only
        /// with a plus sign; defaultValue and never are also listed.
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

        /// <summary>
        /// Same 0 and 256 bounds as Dn and Rn, with no pattern.
        /// </summary>
        public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta(
            "MonPolDn",
            "monPolDn",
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
        /// ReadOnly here, with a tighter pattern than the selector class's Name: at most 16
        /// characters of letters, digits, '-', '.', ':' and '_'.
        /// </summary>
        public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta(
            "Name",
            "name",
            typeof(string),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            null,
            null,
            @"[\-\.:_a-zA-Z0-9]{0,16}",
            new string[] {},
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
        /// The only ReadWrite property of this class. It allows up to three of created, modified
        /// and deleted separated by commas, and an empty string also matches.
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

        #endregion

        /// <summary>
        /// The rn format svc-{id} pairs with IdMeta's Naming access, and MakeRn builds the same
        /// shape. The first array names four classes: FaultCounts, FaultInst, HealthInst and
        /// InfraReplica.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta(
            "InfraService",
            "infraService",
            "svc-{id}",
            _VersionMeta.Version102j,
            AciMoMeta.AccessType.OutputOnly,
            new string[]{
                "FaultCounts",
                "FaultInst",
                "HealthInst",
                "InfraReplica"
            },
            new string[]{
                "admin",
                "fabric-equipment"
            },
            new AciPropertyMeta[]{
                DnMeta,
                IdMeta,
                LcOwnMeta,
                LeCnnctMeta,
                LeNonOptCntMeta,
                LeNotCnnctMeta,
                ModTsMeta,
                MonPolDnMeta,
                NameMeta,
                RnMeta,
                StatusMeta
            }
        );

        #endregion

        #region Property

        private const uint FLD_MASK0 = 15;

        /// <summary>
        /// Sets dirtyMask0 to FLD_MASK0 outright, replacing any bits already set rather than
        /// merging with them.
        /// </summary>
        public override void MarkDirty() {
            dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// Restricted to the assembly and subclasses; its field is set only from the childAction
        /// attribute.
        /// </summary>
        protected internal string ChildAction {
            get { return childAction; } 
        }
        private string childAction;

        /// <summary>
        /// Get
        /// </summary>
        public string Id {
            get { return id; }
        }
        private string id;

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
        public string LeCnnct {
            get { return leCnnct; }
        }
        private string leCnnct;

        /// <summary>
        /// Get
        /// </summary>
        public string LeNonOptCnt {
            get { return leNonOptCnt; }
        }
        private string leNonOptCnt;

        /// <summary>
        /// Get
        /// </summary>
        public string LeNotCnnct {
            get { return leNotCnnct; }
        }
        private string leNotCnnct;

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
        public string MonPolDn {
            get { return monPolDn; }
        }
        private string monPolDn;

        /// <summary>
        /// Get
        /// </summary>
        public string Name {
            get { return name; }
        }
        private string name;

        #endregion

        /// <summary>
        /// Add an MO to the child list
        /// </summary>
        public void AddChild(ManagedObject mo) {
            // Only appends to the inherited child list; the child's parent reference is left as it
            // was, unlike the pMo constructor.
            child.Add(mo);
        }

        /// <summary>
        /// Write attributes and child xml of this MO
        /// to a given XmlWriter object
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            WriteXml(w, "infraService", option);
        }

        // WriteXml with given custom XmlTag name.
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            // In Dirty mode, an object whose IsDirty reports false writes nothing at all, so its
            // children are skipped with it.
            if (option == WriteXmlOption.Dirty && !IsDirty()) {
                return;
            }

            w.WriteStartElement(localName);

            // write attributes
            if (option == Calranex.Aci.WriteXmlOption.All) {
                // Each attribute block checks for All on its own, so any other option that passes
                // the dirty check produces a bare element containing only children.
                w.WriteAttributeString("childAction", childAction);
            }

            if (option == Calranex.Aci.WriteXmlOption.All) {
                w.WriteAttributeString("dn", dn);
            }

            if (option == Calranex.Aci.WriteXmlOption.All) {
                // The id goes out as stored; no check against the IdMeta enumeration happens on
                // write.
                w.WriteAttributeString("id", id);
            }

            if (option == Calranex.Aci.WriteXmlOption.All) {
                w.WriteAttributeString("lcOwn", lcOwn);
            }

            if (option == Calranex.Aci.WriteXmlOption.All) {
                w.WriteAttributeString("leCnnct", leCnnct);
            }

            if (option == Calranex.Aci.WriteXmlOption.All) {
                w.WriteAttributeString("leNonOptCnt", leNonOptCnt);
            }

            if (option == Calranex.Aci.WriteXmlOption.All) {
                w.WriteAttributeString("leNotCnnct", leNotCnnct);
            }

            if (option == Calranex.Aci.WriteXmlOption.All) {
                w.WriteAttributeString("modTs", modTs);
            }

            if (option == Calranex.Aci.WriteXmlOption.All) {
                w.WriteAttributeString("monPolDn", monPolDn);
            }

            if (option == Calranex.Aci.WriteXmlOption.All) {
                w.WriteAttributeString("name", name);
            }

            if (option == Calranex.Aci.WriteXmlOption.All) {
                // An empty rn is derived from dn by cutting everything up to the last '/' outside
                // square brackets, with '[' and ']' counted as nesting. For dn uni/x/svc-ifc_dhcpd
                // this gives svc-ifc_dhcpd. If no top-level slash exists, dn is used whole, and an
                // empty dn leaves rn empty.
                w.WriteAttributeString("rn", !string.IsNullOrEmpty(rn) ? rn : !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            }

            if (option == Calranex.Aci.WriteXmlOption.All) {
                w.WriteAttributeString("status", status);
            }

            // Write child objects.
            childWriteXml(w, option);

            // Closes the element after the children, so they appear nested inside it.
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
            // Captured first, because after MoveToNextAttribute the reader sits on an attribute
            // and IsEmptyElement always reports false there.
            var isEmptyElement = r.IsEmptyElement;

            // Read attributes
            SetHandle(Acihandle);

            // Attributes are matched by exact name and copied as raw strings; values outside the
            // enumerations in the metadata are accepted without a check.
            while (r.MoveToNextAttribute()) {
                try {
                    switch (r.Name) {
                        case "childAction":
                            childAction = r.Value;
                            break;
                        case "dn":
                            dn = r.Value;
                            break;
                        case "id":
                            // This is the only place id is set, so MakeRn depends on an id
                            // attribute having been read here.
                            id = r.Value;
                            break;
                        case "lcOwn":
                            lcOwn = r.Value;
                            break;
                        case "leCnnct":
                            leCnnct = r.Value;
                            break;
                        case "leNonOptCnt":
                            leNonOptCnt = r.Value;
                            break;
                        case "leNotCnnct":
                            leNotCnnct = r.Value;
                            break;
                        case "modTs":
                            modTs = r.Value;
                            break;
                        case "monPolDn":
                            monPolDn = r.Value;
                            break;
                        case "name":
                            name = r.Value;
                            break;
                        case "rn":
                            // An empty rn attribute is rebuilt from dn with the same bracket-aware
                            // pattern as WriteXml, but only if dn was already read earlier in the
                            // attribute order; otherwise the empty value stays.
                            rn = !string.IsNullOrEmpty(r.Value) ? r.Value : !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        case "status":
                            status = r.Value;
                            break;
                        default:
                            // Attributes without a matching field go into xtraProperty under the
                            // name returned by Utils.FirstCharUpper.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                } catch {
                    // If any case in the switch throws, the value goes into xtraProperty by
                    // indexer assignment, which avoids the failure that Add can raise on a name
                    // already present.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }

            // An empty element has nothing nested and no end tag, so returning here keeps the
            // reader from consuming the parent's nodes.
            if (isEmptyElement) return;

            // Read child objects.
            while (r.Read()) {
                // This end tag belongs to this object, because each child's LoadFromXml reads up
                // to its own end tag. Non-element nodes such as whitespace are skipped.
                if (r.NodeType == XmlNodeType.EndElement) {
                    return;
                } else if (r.NodeType != XmlNodeType.Element) {
                    continue;
                }
                // The element name picks the class through ClassFactory. The child is appended
                // before loading, then reads its own attributes and subtree with the same handle.
                AciBase acb = ClassFactory.CreateObject(r.Name);
                child.Add(acb);
                acb.LoadFromXml(r, Acihandle);
            }
        }

        public override string MakeRn() {
            // Puts id after the svc- prefix: id ifc_dhcpd gives svc-ifc_dhcpd, and a null id gives
            // svc-.
            return string.Format("svc-{0}", id);
        }

        public string MakePDn() {
            // Returns the literal None whatever the object's state, since string.Format with no
            // arguments returns the format text as it is.
            return string.Format("None");
        }
    }
}
