/*
 * Builds a read-only object model of one pcRsLacpPolCons relation record, whose fields name a
 * target by tDn, tCl and tType and report its state, from XML, and writes it back as XML.
 * LoadFromXml stores each known attribute as text, puts unknown ones into xtraProperty, and builds
 * nested elements as children through ClassFactory. WriteXml writes the fields as attributes of a
 * pcRsLacpPolCons element, followed by the children through childWriteXml. The properties only
 * read the fields back, and the static meta objects list each attribute's access and allowed
 * values.
 */
using System;
using System.Xml;
using System.Collections.Generic;
using System.Text.RegularExpressions;

namespace Calranex.Aci
{
    /// <summary>
    /// Management Information Model
    /// Class: PcRsLacpPolCons
    /// Base class            : <see cref="Calranex.Aci.ManagedObject"/>
    /// <br/>
    /// Parent classes        : <see cref="Calranex.Aci.PcInst"/>
    /// <br/>
    /// A source relation to [MO not found: lacp:Policy].
    /// </summary>

    // Generated from
    // model/pc/PcRsLacpPolCons.cs
    public class PcRsLacpPolCons : ManagedObject
    {
        /// <summary>
        /// Every field is a string taken verbatim from the attribute of the same name. LoadFromXml
        /// is the only place in this class that assigns them, so unseen attributes stay null.
        /// </summary>
        private string childAction;
        private string forceResolve;
        private string lcOwn;
        private string modTs;
        private string parentSKey;
        private string rType;
        private string state;
        private string stateQual;
        private string tCl;
        /// <summary>
        /// Raw target name text. TDnMeta marks it read-write, yet this class offers no setter and
        /// never checks its shape.
        /// </summary>
        private string tDn;
        private string tType;
        /// <summary>
        /// MarkDirty copies this mask into dirtyMask0, setting its four lowest bits.
        /// </summary>
        private const uint FLD_MASK0 = (uint)0xf;
        private static Dictionary<string, int> propertyIndex;

        // constructors
        public PcRsLacpPolCons() : base() {}
        
        /// <summary>
        /// Records pMo as the parent before asking pMo to add this object as a child, so both links
        /// exist once construction finishes.
        /// </summary>
        public PcRsLacpPolCons(ManagedObject pMo) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        // functions
        public override void MarkDirty() {
            // Replaces the mask outright instead of OR-ing bits into it.
            dirtyMask0 = FLD_MASK0;
        }
        
        // properties
        protected internal string ChildAction {
            // Protected internal, so only this assembly and subclasses can read it, unlike the
            // public properties that follow.
            get {
                return childAction;
            }
        }
        
        /// <summary>
        /// Holds one of the words listed in ForceResolveMeta, such as "yes" or "false", as text; it
        /// is not turned into a bool.
        /// </summary>
        public string ForceResolve {
            get {
                return forceResolve;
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
        
        public string ParentSKey {
            get {
                return parentSKey;
            }
        }
        
        public string RType {
            get {
                return rType;
            }
        }
        
        /// <summary>
        /// Stored as received; StateMeta lists values such as "formed" and "missing-target", but
        /// nothing here checks them.
        /// </summary>
        public string State {
            get {
                return state;
            }
        }
        
        public string StateQual {
            get {
                return stateQual;
            }
        }
        
        /// <summary>
        /// Class name of the target as text; TClMeta lists "lacpLagPol" and "unspecified" among its
        /// values.
        /// </summary>
        public string TCl {
            get {
                return tCl;
            }
        }
        
        public string TDn {
            get {
                return tDn;
            }
        }
        
        public string TType {
            get {
                return tType;
            }
        }
    // end of properties
        
        public void AddChild(ManagedObject mo) {

            // Appends mo to the child list only; unlike the constructor, it does not set this
            // object as mo's parent.
            child.Add((AciBase)mo);
        }

        /// <summary>
        /// Serialize to XML
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {

            // Delegates with pcRsLacpPolCons, the XML name also recorded in Meta.
            WriteXml(w, "pcRsLacpPolCons", option);
        }
        
        /// <summary>
        /// Serialize to XML using localName
        /// </summary>
        /// <param name="localName">Serialize to provided node name</param>
        /// <param name="option">Write Xml option</param>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {

            // skip write if not modified
            if (option == WriteXmlOption.Dirty && !IsDirty()) {
                // With Dirty and a clean object, neither this element nor any child is written,
                // even if a child is itself dirty.
                return;
            }

            // Any option other than All skips every attribute below, so a dirty write produces
            // only the element and the children's output.
            w.WriteStartElement(localName);
            // Attributes follow alphabetical order of name, with the inherited dn, rn and status
            // placed among the others.
            if (option == WriteXmlOption.All) w.WriteAttributeString("childAction", childAction);
            if (option == WriteXmlOption.All) w.WriteAttributeString("dn", dn);
            if (option == WriteXmlOption.All) w.WriteAttributeString("forceResolve", forceResolve);
            if (option == WriteXmlOption.All) w.WriteAttributeString("lcOwn", lcOwn);
            if (option == WriteXmlOption.All) w.WriteAttributeString("modTs", modTs);
            if (option == WriteXmlOption.All) w.WriteAttributeString("parentSKey", parentSKey);
            if (option == WriteXmlOption.All) w.WriteAttributeString("rType", rType);
            // An empty rn is rebuilt from dn by removing everything up to the last slash that is
            // not inside square brackets. For example, "x/y/z[a/b]" gives "z[a/b]", since the
            // slash inside the brackets is protected by the balancing-group depth count.
            if (option == WriteXmlOption.All) w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            if (option == WriteXmlOption.All) w.WriteAttributeString("state", state);
            if (option == WriteXmlOption.All) w.WriteAttributeString("stateQual", stateQual);
            if (option == WriteXmlOption.All) w.WriteAttributeString("status", status);
            if (option == WriteXmlOption.All) w.WriteAttributeString("tCl", tCl);
            if (option == WriteXmlOption.All) w.WriteAttributeString("tDn", tDn);
            if (option == WriteXmlOption.All) w.WriteAttributeString("tType", tType);
            // Children are written only after all attributes, since XmlWriter refuses attributes
            // once element content has begun.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        /// <summary>
        /// Called with r on this element's start tag; it leaves r on the matching end tag, or on
        /// the last attribute for an empty element.
        /// </summary>
        public override void LoadFromXml(System.Xml.XmlReader r, AciHandle Acihandle = null) {
            // Read before moving to attributes, because IsEmptyElement reports false while the
            // reader sits on an attribute.
            bool isEmpty = r.IsEmptyElement;
            // The same handle is later passed to each child's LoadFromXml.
            SetHandle(Acihandle);
            while (r.MoveToNextAttribute()) {
                // Every known field is a string, so these cases cannot fail on conversion. The
                // catch is mainly reached when the default branch meets a key that is already
                // present.
                try {
                switch (r.Name) {
                    case "childAction":
                        childAction = r.Value;
                        break;
                    case "dn":
                        // The rn case can derive from dn only when dn came earlier among this
                        // element's attributes.
                        dn = r.Value;
                        break;
                    case "forceResolve":
                        forceResolve = r.Value;
                        break;
                    case "lcOwn":
                        lcOwn = r.Value;
                        break;
                    case "modTs":
                        modTs = r.Value;
                        break;
                    case "parentSKey":
                        parentSKey = r.Value;
                        break;
                    case "rType":
                        rType = r.Value;
                        break;
                    case "rn":
                        // If rn is empty and dn is already known, the last unbracketed segment of
                        // dn is used. Otherwise the raw value, possibly "", is kept, and WriteXml
                        // derives it again from dn later.
                        rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                        break;
                    case "state":
                        state = r.Value;
                        break;
                    case "stateQual":
                        stateQual = r.Value;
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
                    case "tType":
                        tType = r.Value;
                        break;
                    default:
                        // A second unknown attribute with the same key makes Add throw; the catch
                        // then overwrites the entry, so the later value is kept.
                        xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                        break;
                    }
                } catch {
                    // something wrong with value. keep it in xtra props
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // Without this early return, a self-closing element would read on into nodes that
            // belong to its parent.
            if (isEmpty) return;
            while (r.Read()) {
                // Stops at this element's end tag, assuming each child consumes its own subtree
                // through its matching end tag, as this method does.
                if (r.NodeType == XmlNodeType.EndElement) return;
                // Skips whitespace, text and comment nodes between children.
                if (r.NodeType != XmlNodeType.Element) continue;
                AciBase managedObject = ClassFactory.CreateObject(r.Name);
                // Added to the list before loading, so a child whose load throws is still present
                // in it.
                child.Add(managedObject);
                // Recursion into the child with the same reader, which the child advances to its
                // own end tag.
                managedObject.LoadFromXml(r, Acihandle);
            }
        }
        
        
        public string MakePDn() {
            // Always returns the literal text "None", independent of every field; string.Format
            // with no arguments leaves the text unchanged.
            return string.Format("None");
        }
        
        // Identity
        /// <summary>
        /// Identity Declarations
        /// </summary>
        new public static string[] AccessPrivilege = {"access-connectivity-l1", "admin"};

        /// <summary>
        /// Property meta for Dn
        /// </summary>
        public static readonly Calranex.Aci.AciPropertyMeta DnMeta = new Calranex.Aci.AciPropertyMeta(
            "Dn",
            "dn",
            typeof(string),
            Calranex.Aci._VersionMeta.Version102j,
            Calranex.Aci.AciPropertyMeta.AccessType.ReadOnly,
            0,
            256,
            null,
            new string[]{},
            new string[]{ "0-4294967295" }
        );

        /// <summary>
        /// Property meta for ForceResolve
        /// </summary>
        public static readonly Calranex.Aci.AciPropertyMeta ForceResolveMeta = new Calranex.Aci.AciPropertyMeta(
            "ForceResolve",
            "forceResolve",
            typeof(string),
            Calranex.Aci._VersionMeta.Version102j,
            Calranex.Aci.AciPropertyMeta.AccessType.ReadOnly,
            null,
            null,
            null,
            new string[]{ "defaultValue", "false", "no", "true", "yes" },
            new string[]{ "0-4294967295" }
        );

        /// <summary>
        /// Property meta for LcOwn
        /// </summary>
        public static readonly Calranex.Aci.AciPropertyMeta LcOwnMeta = new Calranex.Aci.AciPropertyMeta(
            "LcOwn",
            "lcOwn",
            typeof(string),
            Calranex.Aci._VersionMeta.Version102j,
            Calranex.Aci.AciPropertyMeta.AccessType.ReadOnly,
            null,
            null,
            null,
            new string[]{ "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" },
            new string[]{ "0-4294967295" }
        );

        /// <summary>
        /// Property meta for ModTs
        /// </summary>
        public static readonly Calranex.Aci.AciPropertyMeta ModTsMeta = new Calranex.Aci.AciPropertyMeta(
            "ModTs",
            "modTs",
            typeof(string),
            Calranex.Aci._VersionMeta.Version102j,
            Calranex.Aci.AciPropertyMeta.AccessType.ReadOnly,
            null,
            null,
            "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?",
            new string[]{ "defaultValue", "never" },
            new string[]{ "0-4294967295" }
        );

        /// <summary>
        /// Property meta for ParentSKey
        /// </summary>
        public static readonly Calranex.Aci.AciPropertyMeta ParentSKeyMeta = new Calranex.Aci.AciPropertyMeta(
            "ParentSKey",
            "parentSKey",
            typeof(string),
            Calranex.Aci._VersionMeta.Version102j,
            Calranex.Aci.AciPropertyMeta.AccessType.ReadOnly,
            0,
            256,
            null,
            new string[]{},
            new string[]{ "0-4294967295" }
        );

        /// <summary>
        /// Property meta for RType
        /// </summary>
        public static readonly Calranex.Aci.AciPropertyMeta RTypeMeta = new Calranex.Aci.AciPropertyMeta(
            "RType",
            "rType",
            typeof(string),
            Calranex.Aci._VersionMeta.Version102j,
            Calranex.Aci.AciPropertyMeta.AccessType.ReadOnly,
            null,
            null,
            null,
            new string[]{ "defaultValue", "local", "mo", "service" },
            new string[]{ "0-4294967295" }
        );

        /// <summary>
        /// Property meta for Rn
        /// </summary>
        public static readonly Calranex.Aci.AciPropertyMeta RnMeta = new Calranex.Aci.AciPropertyMeta(
            "Rn",
            "rn",
            typeof(string),
            Calranex.Aci._VersionMeta.Version102j,
            Calranex.Aci.AciPropertyMeta.AccessType.ReadOnly,
            0,
            256,
            null,
            new string[]{},
            new string[]{ "0-4294967295" }
        );

        /// <summary>
        /// Property meta for State
        /// </summary>
        public static readonly Calranex.Aci.AciPropertyMeta StateMeta = new Calranex.Aci.AciPropertyMeta(
            "State",
            "state",
            typeof(string),
            Calranex.Aci._VersionMeta.Version102j,
            Calranex.Aci.AciPropertyMeta.AccessType.ReadOnly,
            null,
            null,
            null,
            new string[]{ "defaultValue", "formed", "invalid-target", "missing-target", "unformed" },
            new string[]{ "0-4294967295" }
        );

        /// <summary>
        /// Property meta for StateQual
        /// </summary>
        public static readonly Calranex.Aci.AciPropertyMeta StateQualMeta = new Calranex.Aci.AciPropertyMeta(
            "StateQual",
            "stateQual",
            typeof(string),
            Calranex.Aci._VersionMeta.Version102j,
            Calranex.Aci.AciPropertyMeta.AccessType.ReadOnly,
            null,
            null,
            null,
            new string[]{ "default-target", "defaultValue", "mismatch-target", "none" },
            new string[]{ "0-4294967295" }
        );

        /// <summary>
        /// Property meta for Status
        /// </summary>
        public static readonly Calranex.Aci.AciPropertyMeta StatusMeta = new Calranex.Aci.AciPropertyMeta(
            "Status",
            "status",
            typeof(string),
            Calranex.Aci._VersionMeta.Version102j,
            Calranex.Aci.AciPropertyMeta.AccessType.ReadWrite,
            null,
            null,
            "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}",
            new string[]{},
            new string[]{ "0-4294967295" }
        );

        /// <summary>
        /// Property meta for TCl
        /// </summary>
        public static readonly Calranex.Aci.AciPropertyMeta TClMeta = new Calranex.Aci.AciPropertyMeta(
            "TCl",
            "tCl",
            typeof(string),
            Calranex.Aci._VersionMeta.Version102j,
            Calranex.Aci.AciPropertyMeta.AccessType.ReadOnly,
            null,
            null,
            null,
            new string[]{ "defaultValue", "lacpLagPol", "unspecified" },
            new string[]{ "0-4294967295" }
        );

        /// <summary>
        /// Property meta for TDn
        /// </summary>
        public static readonly Calranex.Aci.AciPropertyMeta TDnMeta = new Calranex.Aci.AciPropertyMeta(
            "TDn",
            "tDn",
            typeof(string),
            Calranex.Aci._VersionMeta.Version102j,
            Calranex.Aci.AciPropertyMeta.AccessType.ReadWrite,
            0,
            256,
            null,
            new string[]{},
            new string[]{ "0-4294967295" }
        );

        /// <summary>
        /// Property meta for TType
        /// </summary>
        public static readonly Calranex.Aci.AciPropertyMeta TTypeMeta = new Calranex.Aci.AciPropertyMeta(
            "TType",
            "tType",
            typeof(string),
            Calranex.Aci._VersionMeta.Version102j,
            Calranex.Aci.AciPropertyMeta.AccessType.ReadOnly,
            null,
            null,
            null,
            new string[]{ "all", "defaultValue", "mo", "name" },
            new string[]{ "0-4294967295" }
        );

        /// <summary>
        /// Meta information for class PcRsLacpPolCons.
        /// </summary>
        public static readonly Calranex.Aci.AciMoMeta Meta = new Calranex.Aci.AciMoMeta(
            "PcRsLacpPolCons",
            "pcRsLacpPolCons",
            "rslacpPolCons",
            Calranex.Aci._VersionMeta.Version102j,
            Calranex.Aci.AciMoMeta.AccessType.OutputOnly,
            new string[]{},
            new string[]{"access-connectivity-l1", "admin"},
            new Calranex.Aci.AciPropertyMeta[]{
                DnMeta,
                ForceResolveMeta,
                LcOwnMeta,
                ModTsMeta,
                ParentSKeyMeta,
                RTypeMeta,
                RnMeta,
                StateMeta,
                StateQualMeta,
                StatusMeta,
                TClMeta,
                TDnMeta,
                TTypeMeta
            }
        );
    }

}
