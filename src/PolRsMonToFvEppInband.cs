/*
 * Holds one relationship object as plain attribute strings and moves it to and from XML. Loading
 * reads attributes into fields, stores any name with no field in xtraProperty, then builds each
 * nested element through ClassFactory and loads it recursively. Writing emits the attributes under
 * the element name polRsMonToFvEppInband and then lets childWriteXml write the children. An empty
 * rn is taken from the tail of dn, and static metadata gives every property's XML name, access
 * mode and accepted values.
 */
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using System.Xml;
using System.ComponentModel;

namespace Calranex.Aci {
    public class PolRsMonToFvEppInband : ManagedObject {
        // Property declarations
        private string childAction;
        /// <summary>
        /// These strings keep the raw attribute values; nothing is converted, and no code in this
        /// class assigns them except LoadFromXml.
        /// </summary>
        private string forceResolve;
        private string lcOwn;
        private string modTs;
        private string rType;
        private string state;
        private string stateQual;
        private string tCl;
        private string tDn;
        private string tType;
        /// <summary>
        /// The value is binary 1111; MarkDirty overwrites dirtyMask0 with it instead of combining
        /// it with bits already set.
        /// </summary>
        private const uint FLD_MASK0 = 15U;

        // KeySignature
        private static Dictionary<string, int> propertyIndex = null;

        public PolRsMonToFvEppInband()
            : base() {}

        /// <summary>
        /// Sets the parent before the parent adds this object; passing null fails at the
        /// AddManagedObject call.
        /// </summary>
        public PolRsMonToFvEppInband(ManagedObject pMo) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        public override void MarkDirty() {
            this.dirtyMask0 = FLD_MASK0;
        }

        protected internal string ChildAction {
            get {
                return this.childAction;
            }
        }

        /// <summary>
        /// There are no setters, so each property reads null until a load supplies the attribute.
        /// </summary>
        public string ForceResolve {
            get {
                return this.forceResolve;
            }
        }

        public string LcOwn {
            get {
                return this.lcOwn;
            }
        }

        public string ModTs {
            get {
                return this.modTs;
            }
        }

        public string RType {
            get {
                return this.rType;
            }
        }

        public string State {
            get {
                return this.state;
            }
        }

        public string StateQual {
            get {
                return this.stateQual;
            }
        }

        public string TCl {
            get {
                return this.tCl;
            }
        }

        public string TDn {
            get {
                return this.tDn;
            }
        }

        public string TType {
            get {
                return this.tType;
            }
        }

        /// <summary>
        /// Adds to child, the collection that also receives the objects created while loading.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            this.child.Add(mo);
        }

        public override void WriteXml(System.Xml.XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            WriteXml(w, "polRsMonToFvEppInband", option);
        }

        public override void WriteXml(System.Xml.XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            // For Dirty, an object that is not dirty returns before writing anything, so its
            // children are not written either.
            if (option == WriteXmlOption.Dirty && !IsDirty()) return;

            w.WriteStartElement(localName);
            // Attributes appear only with All; another option that gets past the check above
            // produces the element and its children with no attributes.
            if (option == WriteXmlOption.All) w.WriteAttributeString("childAction", this.childAction);
            if (option == WriteXmlOption.All) w.WriteAttributeString("dn", this.dn);
            if (option == WriteXmlOption.All) w.WriteAttributeString("forceResolve", this.forceResolve);
            if (option == WriteXmlOption.All) w.WriteAttributeString("lcOwn", this.lcOwn);
            if (option == WriteXmlOption.All) w.WriteAttributeString("modTs", this.modTs);
            if (option == WriteXmlOption.All) w.WriteAttributeString("rType", this.rType);
            // With rn empty and dn set, rn is built by deleting everything through the last slash
            // lying outside square brackets; the named group counts open brackets and the
            // conditional rejects a slash while any remain. For example p/q-[r/s]/t gives t, while
            // a dn with no top-level slash comes back whole.
            if (option == WriteXmlOption.All) w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !String.IsNullOrEmpty(this.dn) ? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
            if (option == WriteXmlOption.All) w.WriteAttributeString("state", this.state);
            if (option == WriteXmlOption.All) w.WriteAttributeString("stateQual", this.stateQual);
            if (option == WriteXmlOption.All) w.WriteAttributeString("status", this.status);
            if (option == WriteXmlOption.All) w.WriteAttributeString("tCl", this.tCl);
            if (option == WriteXmlOption.All) w.WriteAttributeString("tDn", this.tDn);
            if (option == WriteXmlOption.All) w.WriteAttributeString("tType", this.tType);
            // Children are written after all attributes, with the option passed down unchanged.
            this.childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
            // Taken while the reader is still on the element, since after MoveToNextAttribute it
            // is on an attribute node and IsEmptyElement no longer reflects the tag.
            bool isEmptyTag = r.IsEmptyElement;
            // The handle is assigned first and reused for every nested object.
            this.SetHandle(Acihandle);
            while (r.MoveToNextAttribute()) {
                try {
                switch (r.Name) {
                    case "childAction":
                        this.childAction = r.Value;
                        break;
                    case "dn":
                        this.dn = r.Value;
                        break;
                    case "forceResolve":
                        this.forceResolve = r.Value;
                        break;
                    case "lcOwn":
                        this.lcOwn = r.Value;
                        break;
                    case "modTs":
                        this.modTs = r.Value;
                        break;
                    case "rType":
                        this.rType = r.Value;
                        break;
                    case "rn":
                        // Attributes arrive in document order, so this fallback sees dn only if dn
                        // came before rn; otherwise an empty rn stays empty.
                        this.rn = string.IsNullOrEmpty(r.Value) && !String.IsNullOrEmpty(this.dn) ? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                        break;
                    case "state":
                        this.state = r.Value;
                        break;
                    case "stateQual":
                        this.stateQual = r.Value;
                        break;
                    case "status":
                        this.status = r.Value;
                        break;
                    case "tCl":
                        this.tCl = r.Value;
                        break;
                    case "tDn":
                        this.tDn = r.Value;
                        break;
                    case "tType":
                        this.tType = r.Value;
                        break;
                    default:
                        // Keys are the attribute names run through Utils.FirstCharUpper; these
                        // values are not written by WriteXml.
                        xtraProperty.Add( Utils.FirstCharUpper(r.Name), r.Value);
                        break;
                }
                } catch (Exception ex) {
                    // A failed attribute is also stored as extra.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // A self-closing tag has no content or end tag, so the next Read would already belong
            // to the parent.
            if (isEmptyTag) return;

            while (r.Read()) {
                // Nested loaders read up to and including their own end tags, so the first end tag
                // reached here closes this element, and the reader stops on it.
                if (r.NodeType == XmlNodeType.EndElement) return;
                // Whitespace, text and comment nodes between children are passed over.
                if (r.NodeType != XmlNodeType.Element) continue;
                // The type comes from the element name, and the new object is listed as a child
                // before its own attributes are read.
                AciBase mo = ClassFactory.CreateObject(r.Name);
                this.child.Add(mo);
                mo.LoadFromXml(r, Acihandle);
            }
        }

        /// <summary>
        /// Always returns relnholder; string.Format with no placeholders and no arguments returns
        /// the text unchanged.
        /// </summary>
        public string MakePDn() {
            return string.Format("relnholder");
        }
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof( string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint)0, ((uint)256U), null, new string[] {  }, new string[] {  "0-4294967295" });

        public static readonly AciPropertyMeta ForceResolveMeta = new AciPropertyMeta("ForceResolve", "forceResolve", typeof( string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "false", "no", "true", "yes" }, new string[] {  "0-4294967295" });

        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof( string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" }, new string[] {  "0-4294967295" });

        /// <summary>
        /// The pattern needs a date and time such as YYYY-MM-DDTHH:MM:SS, with optional .mmm and an
        /// optional +HH:MM; never is also an accepted value.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof( string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] {  "0-4294967295" });

        public static readonly AciPropertyMeta RTypeMeta = new AciPropertyMeta("RType", "rType", typeof( string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "local", "mo", "service" }, new string[] {  "0-4294967295" });

        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof( string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint)0, ((uint)256U), null, new string[] {  }, new string[] {  "0-4294967295" });

        public static readonly AciPropertyMeta StateMeta = new AciPropertyMeta("State", "state", typeof( string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "formed", "invalid-target", "missing-target", "unformed" }, new string[] {  "0-4294967295" });

        public static readonly AciPropertyMeta StateQualMeta = new AciPropertyMeta("StateQual", "stateQual", typeof( string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "default-target", "defaultValue", "mismatch-target", "none" }, new string[] {  "0-4294967295" });

        /// <summary>
        /// Only this and TDn are ReadWrite. Up to three of created, modified and deleted may be
        /// joined by commas, for example deleted,created, and the empty string also matches because
        /// every part is optional.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof( string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {  }, new string[] {  "0-4294967295" });

        /// <summary>
        /// The accepted target classes are defaultValue, fvInBEpP and unspecified.
        /// </summary>
        public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof( string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "fvInBEpP", "unspecified" }, new string[] {  "0-4294967295" });

        public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof( string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, (uint)0, ((uint)256U), null, new string[] {  }, new string[] {  "0-4294967295" });

        public static readonly AciPropertyMeta TTypeMeta = new AciPropertyMeta("TType", "tType", typeof( string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "all", "defaultValue", "mo", "name" }, new string[] {  "0-4294967295" });

        /// <summary>
        /// Combines the class and element names with the name rsmonToFvEppInband, OutputOnly
        /// access, the admin privilege and the twelve property descriptions, listed alphabetically
        /// by XML name.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta(
            "PolRsMonToFvEppInband", "polRsMonToFvEppInband", "rsmonToFvEppInband",
            _VersionMeta.Version102j,
            AciMoMeta.AccessType.OutputOnly,
            new string[] {   },
            new string[] {  "admin"},
            new AciPropertyMeta[] {  DnMeta, ForceResolveMeta, LcOwnMeta, ModTsMeta, RTypeMeta, RnMeta, StateMeta, StateQualMeta, StatusMeta, TClMeta, TDnMeta, TTypeMeta }
        );

        /// <summary>
        /// The same single privilege that Meta lists.
        /// </summary>
        public static String[] AccessPrivilege = {"admin"};

    }
}
