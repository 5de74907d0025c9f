/*
 * Represents a read-only ACI object holding configuration state and qualifiers, a description, a
 * name and ownership strings, read from XML and written back as XML. Per-attribute AciPropertyMeta
 * fields feed the single AciMoMeta in Meta, and LoadFromXml is the only code that fills the
 * private value fields that the public getters expose. WriteXml opens the element, writes the
 * attributes when asked for everything, then writes the children through childWriteXml.
 * LoadFromXml rebuilds those children from nested elements through ClassFactory. No property is
 * marked Naming, and Meta gives the fixed rn selectorissues.
 */
using System.ComponentModel;
using System.Web;
using System.Xml;
using System;
using System.Text.RegularExpressions;
using System.Security.AccessControl;
using System.Dynamic;

namespace Calranex.Aci {
    public class InfraSelectorIssues : ManagedObject {
        public InfraSelectorIssues() {
        }

        /// <summary>
        /// Sets the parent reference first and then registers this object with pMo, so each side
        /// knows the other. A null pMo cannot get past the AddManagedObject call.
        /// </summary>
        public InfraSelectorIssues(ManagedObject pMo) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Only the admin privilege is listed, and Meta carries a separate copy of it.
        /// </summary>
        public static string[] AccessPrivilege = {
            "admin"};

        #region static MOMeta

        #region static propertymeta

        /// <summary>
        /// The pattern allows up to five of the listed qualifiers joined by commas, for example
        /// invalid-port,invalid-card, and also matches an empty string. Here defaultValue is one of
        /// the pattern words rather than an enumerated value.
        /// </summary>
        public static readonly AciPropertyMeta ConfigQualMeta = new AciPropertyMeta(
            "ConfigQual",
            "configQual",
            typeof(string),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            null,
            null,
            @"((defaultValue|not-applicable|invalid-port|invalid-card|port-configured-for-apic),){0,4}(defaultValue|not-applicable|invalid-port|invalid-card|port-configured-for-apic){0,1}",
            new string[] {},
            new string[]{
                "0-4294967295",
            }
        );

        /// <summary>
        /// Unlike ConfigQual, this property has no pattern; its allowed words, from applied to
        /// temp-failed-to-apply, are given as an enumeration.
        /// </summary>
        public static readonly AciPropertyMeta ConfigStMeta = new AciPropertyMeta(
            "ConfigSt",
            "configSt",
            typeof(string),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            null,
            null,
            null,
            new string[]{
                "applied",
                "applying",
                "defaultValue",
                "failed-to-apply",
                "not-applied",
                "temp-failed-to-apply"
            },
            new string[]{
                "0-4294967295",
            }
        );

        /// <summary>
        /// Declared ReadWrite, but this class offers only a getter, so LoadFromXml is the one place
        /// that sets its field. The pattern allows up to 128 characters from letters, digits, space
        /// and a fixed punctuation set that leaves out quotes, angle brackets, '=', square
        /// brackets, '^' and the backtick.
        /// </summary>
        public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta(
            "Descr",
            "descr",
            typeof(string),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadWrite,
            null,
            null,
            @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}",
            new string[] {},
            new string[]{
                "0-4294967295",
            }
        );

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
        /// Six enumerated values and no pattern or length bounds, the same as LcOwn in the other
        /// classes in this namespace.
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
        /// Same timestamp pattern as the other classes: date, a literal T, time, an optional
        /// three-digit fraction and an optional plus-only offset, with defaultValue and never
        /// listed beside it.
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
        /// Uses the same 0 and 256 bounds as Dn and Rn, with no pattern and no enumeration.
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
        /// Declared ReadWrite, with a pattern that allows up to 64 characters of letters, digits,
        /// '-', '.', ':' and '_'; for example issues-1 fits, but a space does not.
        /// </summary>
        public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta(
            "Name",
            "name",
            typeof(string),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadWrite,
            null,
            null,
            @"[\-\.:_a-zA-Z0-9]{0,64}",
            new string[] {},
            new string[]{
                "0-4294967295",
            }
        );

        /// <summary>
        /// Uses the same character set and 128-character limit as Descr.
        /// </summary>
        public static readonly AciPropertyMeta OwnerKeyMeta = new AciPropertyMeta(
            "OwnerKey",
            "ownerKey",
            typeof(string),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadWrite,
            null,
            null,
            @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}",
            new string[] {},
            new string[]{
                "0-4294967295",
            }
        );

        /// <summary>
        /// Same character set as OwnerKey, but limited to 64 characters.
        /// </summary>
        public static readonly AciPropertyMeta OwnerTagMeta = new AciPropertyMeta(
            "OwnerTag",
            "ownerTag",
            typeof(string),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadWrite,
            null,
            null,
            @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,64}",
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
        /// Allows up to three of created, modified and deleted joined by commas, and also matches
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

        #endregion

        /// <summary>
        /// The rn format selectorissues has no placeholder, so the format is the same for every
        /// instance, and nothing here overrides MakeRn. The first array names four classes:
        /// FaultCounts, FaultDelegate, FaultInst and HealthInst.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta(
            "InfraSelectorIssues",
            "infraSelectorIssues",
            "selectorissues",
            _VersionMeta.Version102j,
            AciMoMeta.AccessType.OutputOnly,
            new string[]{
                "FaultCounts",
                "FaultDelegate",
                "FaultInst",
                "HealthInst"
            },
            new string[]{
                "admin"
            },
            new AciPropertyMeta[]{
                ConfigQualMeta,
                ConfigStMeta,
                DescrMeta,
                DnMeta,
                LcOwnMeta,
                ModTsMeta,
                MonPolDnMeta,
                NameMeta,
                OwnerKeyMeta,
                OwnerTagMeta,
                RnMeta,
                StatusMeta
            }
        );

        #endregion

        #region Property

        private const uint FLD_MASK0 = 15;

        /// <summary>
        /// Overwrites dirtyMask0 with FLD_MASK0 rather than combining it with bits already set.
        /// </summary>
        public override void MarkDirty() {
            dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// Exposed only to the assembly and subclasses; LoadFromXml is its only writer.
        /// </summary>
        protected internal string ChildAction {
            get { return childAction; } 
        }
        private string childAction;

        /// <summary>
        /// Get
        /// </summary>
        public string ConfigQual {
            get { return configQual; }
        }
        private string configQual;

        /// <summary>
        /// Get
        /// </summary>
        public string ConfigSt {
            get { return configSt; }
        }
        private string configSt;

        /// <summary>
        /// Get
        /// </summary>
        public string Descr {
            get { return descr; }
        }
        private string descr;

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

        /// <summary>
        /// Get
        /// </summary>
        public string OwnerKey {
            get { return ownerKey; }
        }
        private string ownerKey;

        /// <summary>
        /// Get
        /// </summary>
        public string OwnerTag {
            get { return ownerTag; }
        }
        private string ownerTag;

        #endregion

        /// <summary>
        /// Add an MO to the child list
        /// </summary>
        public void AddChild(ManagedObject mo) {
            // Appends to the inherited child list without touching the child's parent reference,
            // unlike the pMo constructors.
            child.Add(mo);
        }

        /// <summary>
        /// Write attributes and child xml of this MO
        /// to a given XmlWriter object
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            WriteXml(w, "infraSelectorIssues", option);
        }

        // WriteXml with given custom XmlTag name.
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            // With the Dirty option and IsDirty reporting false, the method returns before opening
            // the element, so neither this object nor its children are written.
            if (option == WriteXmlOption.Dirty && !IsDirty()) {
                return;
            }

            w.WriteStartElement(localName);

            // write attributes
            if (option == Calranex.Aci.WriteXmlOption.All) {
                // Every attribute below depends on the All option, so any other option that passes
                // the dirty check writes an element with no attributes, only children.
                w.WriteAttributeString("childAction", childAction);
            }

            if (option == Calranex.Aci.WriteXmlOption.All) {
                // configQual is written back exactly as it was read, so a comma list such as
                // invalid-port,invalid-card keeps its order.
                w.WriteAttributeString("configQual", configQual);
            }

            if (option == Calranex.Aci.WriteXmlOption.All) {
                w.WriteAttributeString("configSt", configSt);
            }

            if (option == Calranex.Aci.WriteXmlOption.All) {
                w.WriteAttributeString("descr", descr);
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
                w.WriteAttributeString("monPolDn", monPolDn);
            }

            if (option == Calranex.Aci.WriteXmlOption.All) {
                w.WriteAttributeString("name", name);
            }

            if (option == Calranex.Aci.WriteXmlOption.All) {
                w.WriteAttributeString("ownerKey", ownerKey);
            }

            if (option == Calranex.Aci.WriteXmlOption.All) {
                w.WriteAttributeString("ownerTag", ownerTag);
            }

            if (option == Calranex.Aci.WriteXmlOption.All) {
                // An empty rn is derived by removing dn up to its last '/' outside square
                // brackets; '[' and ']' track the nesting. For dn uni/x/selectorissues the result
                // is selectorissues. A dn with no top-level slash passes through whole.
                w.WriteAttributeString("rn", !string.IsNullOrEmpty(rn) ? rn : !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            }

            if (option == Calranex.Aci.WriteXmlOption.All) {
                w.WriteAttributeString("status", status);
            }

            // Write child objects.
            childWriteXml(w, option);

            // Ends the element only after the children have been written, so they nest inside it.
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
            // Read before the attribute loop, because once the reader sits on an attribute,
            // IsEmptyElement always reports false.
            var isEmptyElement = r.IsEmptyElement;

            // Read attributes
            SetHandle(Acihandle);

            // Attribute values are copied as raw strings; none is checked against the metadata
            // patterns, so an over-long descr is stored as it is.
            while (r.MoveToNextAttribute()) {
                try {
                    switch (r.Name) {
                        case "childAction":
                            childAction = r.Value;
                            break;
                        case "configQual":
                            configQual = r.Value;
                            break;
                        case "configSt":
                            configSt = r.Value;
                            break;
                        case "descr":
                            descr = r.Value;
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
                        case "monPolDn":
                            monPolDn = r.Value;
                            break;
                        case "name":
                            name = r.Value;
                            break;
                        case "ownerKey":
                            ownerKey = r.Value;
                            break;
                        case "ownerTag":
                            ownerTag = r.Value;
                            break;
                        case "rn":
                            // An empty rn attribute is filled from dn only if dn has already been
                            // read; with rn ahead of dn in the XML, the empty value is kept.
                            rn = !string.IsNullOrEmpty(r.Value) ? r.Value : !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        case "status":
                            status = r.Value;
                            break;
                        default:
                            // Unrecognised attribute names are kept in xtraProperty, keyed after
                            // Utils.FirstCharUpper, so nothing read is lost.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                } catch {
                    // Any exception from the switch sends the value into xtraProperty by indexer
                    // assignment, which does not fail the way Add can on a name already stored.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }

            // An empty element has no child nodes and no end tag, so the method stops here to
            // avoid reading into the parent's content.
            if (isEmptyElement) return;

            // Read child objects.
            while (r.Read()) {
                // Reaching an end tag means this object is finished, because each child's
                // LoadFromXml reads up to its own end tag. Other node types, such as text or
                // whitespace, are ignored.
                if (r.NodeType == XmlNodeType.EndElement) {
                    return;
                } else if (r.NodeType != XmlNodeType.Element) {
                    continue;
                }
                // ClassFactory chooses the child class from the element name. The child is listed
                // first and then reads its own attributes and nested elements with the same
                // handle.
                AciBase acb = ClassFactory.CreateObject(r.Name);
                child.Add(acb);
                acb.LoadFromXml(r, Acihandle);
            }
        }

        public string MakePDn() {
            // Returns the literal None in every case; string.Format with no arguments returns its
            // format text unchanged.
            return string.Format("None");
        }
    }
}
