/*
 * Holds one relation object whose relative name is built from its target DN, and moves that object
 * to and from XML. LoadFromXml fills the private fields from the element's attributes, keeps
 * unknown or unparsable attributes in xtraProperty, and builds each child element through
 * ClassFactory. WriteXml emits every attribute for WriteXmlOption.All, and in Dirty mode only the
 * attributes whose bit is set in dirtyMask0: dn, rn, status, the extra properties and tDn. The
 * constructors attach the object to its parent before any naming value is set, and MakeRn later
 * derives the relative name from tDn.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using System.Web;
using System.Xml;

namespace Calranex.Aci
{
    using Response = Dictionary<string, string>;
    /// <summary>
    /// Installation fw
    /// </summary>
    public class MaintRsFwinstlsrc : ManagedObject
    {
        /// <summary>
        /// Backing fields for the attributes read by LoadFromXml; apart from tDn none of them has a
        /// setter in this class, so only XML loading assigns them.
        /// </summary>
        private string childAction;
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
        /// Parsed with XmlConvert.ToUInt16, so non-numeric text or a value outside 0 to 65535 never
        /// lands here; LoadFromXml keeps that raw text in xtraProperty instead.
        /// </summary>
        private ushort uid;
        private string version;

        /// <summary>
        /// Holds the same two privilege names as the list passed to Meta below, but as a separate
        /// array.
        /// </summary>
        public static string[] AccessPrivilege = new[] { "admin", "fabric-protocol-util" };
        /// <summary>
        /// Each property meta records a display name, the XML attribute name, the CLR type, a
        /// version and an access kind, followed by positional limits, an optional pattern, listed
        /// values and a range string; the setters and LoadFromXml in this class do not consult
        /// them.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint?)0, (uint?)256, null, new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta ForceResolveMeta = new AciPropertyMeta("ForceResolve", "forceResolve", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "false", "no", "true", "yes" }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" }, new string[] { "0-4294967295" });
        /// <summary>
        /// The pattern describes a four-digit year, month and day, then T and hour:minute:second,
        /// with optional three-digit milliseconds and an optional +hh:mm offset; "never" is also
        /// listed as a value.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta RTypeMeta = new AciPropertyMeta("RType", "rType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "local", "mo", "service" }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint?)0, (uint?)256, null, new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta StateMeta = new AciPropertyMeta("State", "state", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "formed", "invalid-target", "missing-target", "unformed" }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta StateQualMeta = new AciPropertyMeta("StateQual", "stateQual", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "default-target", "defaultValue", "mismatch-target", "none" }, new string[] { "0-4294967295" });
        /// <summary>
        /// Status is the only ReadWrite entry here; its pattern allows up to three comma-separated
        /// words from created, modified and deleted, such as "created,modified".
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "topSystem", "unspecified" }, new string[] { "0-4294967295" });
        /// <summary>
        /// TDn is the only property marked Naming; it fills the {[TDn]} slot in the rn template of
        /// Meta and is the value that MakeRn wraps in brackets.
        /// </summary>
        public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, (uint?)0, (uint?)256, null, new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta TTypeMeta = new AciPropertyMeta("TType", "tType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "all", "defaultValue", "mo", "name" }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta("Uid", "uid", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta VersionMeta = new AciPropertyMeta("Version", "version", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint?)0, (uint?)512, null, new string[] {  }, new string[] { "0-4294967295" });

        /// <summary>
        /// Class metadata: the class and XML names, the rn template "rsfwinstlsrc-{[TDn]}", the
        /// access kind, an empty list, the privileges and all fourteen property metas declared
        /// above.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("MaintRsFwinstlsrc", "maintRsFwinstlsrc", "rsfwinstlsrc-{[TDn]}", _VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput, new string[] {  }, new string[] { "admin", "fabric-protocol-util" }, new AciPropertyMeta[] { DnMeta, ForceResolveMeta, LcOwnMeta, ModTsMeta, RTypeMeta, RnMeta, StateMeta, StateQualMeta, StatusMeta, TClMeta, TDnMeta, TTypeMeta, UidMeta, VersionMeta });

        /// <summary>
        /// Sets nothing beyond the base constructor, so the object has no parent and tDn stays null
        /// until LoadFromXml or the TDn setter assigns it.
        /// </summary>
        public MaintRsFwinstlsrc() : base()
        {
        }

        /// <summary>
        /// Constructor for MaintRsFwinstlsrc
        /// </summary>
        /// <param name="pMo">Parent MO.</param>
        /// <example>MaintRsFwinstlsrc obj = new MaintRsFwinstlsrc(parent_mo);</example>
        public MaintRsFwinstlsrc(ManagedObject pMo) : base()
        {
            // The parent link is set first, and then the parent registers this object; a null pMo
            // fails at the latest on the AddManagedObject call.
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Constructor for MaintRsFwinstlsrc
        /// </summary>
        /// <param name="pMo">Parent MO.</param>
        /// <param name="tDn">Naming Property</param>
        /// <example>MaintRsFwinstlsrc obj = new MaintRsFwinstlsrc(parent_mo, tDn);</example>
        public MaintRsFwinstlsrc(ManagedObject pMo, string tDn) : base()
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
             // Assigned through the property rather than the field, so bit 4 of dirtyMask0 is set
             // and a Dirty write will include tDn.
             this.TDn = tDn;
        }

        /// <summary>
        /// Replaces the mask with all five tracked bits (0x1F: dn, rn, status, extra properties,
        /// tDn), so the next Dirty write emits every tracked attribute.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }

        protected internal string  ChildAction
        {
            get {
                return this.childAction;
            }
        }

        public string ForceResolve
        {
            get {
                return this.forceResolve;
            }
        }

        public string LcOwn
        {
            get {
                return this.lcOwn;
            }
        }

        public string ModTs
        {
            get {
                return this.modTs;
            }
        }

        public string RType
        {
            get {
                return this.rType;
            }
        }

        public string State
        {
            get {
                return this.state;
            }
        }

        public string StateQual
        {
            get {
                return this.stateQual;
            }
        }

        public string TCl
        {
            get {
                return this.tCl;
            }
        }

        /// <summary>
        /// Bit 4 flags tDn; it is part of FLD_MASK0 and is tested in WriteXml.
        /// </summary>
        private const uint FLD_MASK0_TDN = 1U << 4;
        public string TDn
        {
            get {
                return this.tDn;
            }
            // Any assignment marks tDn dirty, even of the same value or null, and no length or
            // pattern check is made.
            set {
                dirtyMask0 |= FLD_MASK0_TDN;
                this.tDn = value;
            }
        }

        public string TType
        {
            get {
                return this.tType;
            }
        }

        public ushort Uid
        {
            get {
                return this.uid;
            }
        }

        public string Version
        {
            get {
                return this.version;
            }
        }

        /// <summary>
        /// Bits 0 to 4, value 31; the new modifier hides the base constant, so MarkDirty in this
        /// class uses this set.
        /// </summary>
        new private const uint FLD_MASK0 = 1U << 0 | 1U << 1 | 1U << 2 | 1U << 4 | 1U << 3;

        /// <summary>
        /// Add child(s) to MaintRsFwinstlsrc.
        /// </summary>
        /// <param name="mo">Object to be added.</param>
        /// <returns>None.</returns>
        /// <example>
        /// MaintRsFwinstlsrc.AddChild();
        /// </example>
        public void AddChild(ManagedObject mo)
        {
            // Appends straight to the child list, with no parent link and no duplicate check,
            // unlike the pMo constructors, which call SetParentManagedObject and AddManagedObject.
            this.child.Add(mo);
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            // Uses the class's XML name, the same one that Meta lists.
            WriteXml(w, "maintRsFwinstlsrc", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // In Dirty mode an unchanged object writes nothing at all, not even its element, so
            // its children are skipped as well.
            if (option == WriteXmlOption.Dirty && !IsDirty())
            {
                return;
            }
            w.WriteStartElement(localName);
            switch (option)
            {
                // Read-only attributes such as childAction are written only for All; the gated
                // attributes below are written for every option except Dirty, where their mask bit
                // decides.
                case WriteXmlOption.All:
                    w.WriteAttributeString("childAction", childAction);
                    break;
                default:
                    break;
            }
            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & 0x1) != 0)
            {
                w.WriteAttributeString("dn", dn);
            }
            switch (option)
            {
                case WriteXmlOption.All:
                    w.WriteAttributeString("forceResolve", forceResolve);
                    break;
                default:
                    break;
            }
            switch (option)
            {
                case WriteXmlOption.All:
                    w.WriteAttributeString("lcOwn", lcOwn);
                    break;
                default:
                    break;
            }
            switch (option)
            {
                case WriteXmlOption.All:
                    w.WriteAttributeString("modTs", modTs);
                    break;
                default:
                    break;
            }
            switch (option)
            {
                case WriteXmlOption.All:
                    w.WriteAttributeString("rType", rType);
                    break;
                default:
                    break;
            }
            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & 0x2) != 0)
            {
                // When rn is empty but dn is set, rn is taken from dn by deleting everything up to
                // the last slash outside square brackets: group d counts open brackets, and the
                // conditional rejects a slash while one is still open. For example, dn
                // "topology/pod-1/node-101/rsfwinstlsrc-[repo/fw-1]" yields
                // "rsfwinstlsrc-[repo/fw-1]"; a dn with no such slash comes back unchanged.
                w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            }
            switch (option)
            {
                case WriteXmlOption.All:
                    w.WriteAttributeString("state", state);
                    break;
                default:
                    break;
            }
            switch (option)
            {
                case WriteXmlOption.All:
                    w.WriteAttributeString("stateQual", stateQual);
                    break;
                default:
                    break;
            }
            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & 0x4) != 0)
            {
                w.WriteAttributeString("status", status);
            }
            switch (option)
            {
                case WriteXmlOption.All:
                    w.WriteAttributeString("tCl", tCl);
                    break;
                default:
                    break;
            }
            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & FLD_MASK0_TDN) != 0)
            {
                w.WriteAttributeString("tDn", tDn);
            }
            switch (option)
            {
                case WriteXmlOption.All:
                    w.WriteAttributeString("tType", tType);
                    break;
                default:
                    break;
            }
            switch (option)
            {
                case WriteXmlOption.All:
                    // uid is skipped when xtraProperty already holds a "Uid" entry, which is what
                    // happens when LoadFromXml could not parse it; the extra-property loop below
                    // writes that raw text instead, so the attribute is not emitted twice.
                    if (!xtraProperty.ContainsKey("Uid")) w.WriteAttributeString("uid", XmlConvert.ToString(uid));
                    break;
                default:
                    break;
            }
            switch (option)
            {
                case WriteXmlOption.All:
                    w.WriteAttributeString("version", version);
                    break;
                default:
                    break;
            }
            // All extra properties share bit 3; each key is turned back into attribute form with
            // Utils.FirstCharLower.
            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & 0x8) != 0)
            {
                foreach (string key in xtraProperty.Keys)
                {
                    w.WriteAttributeString(Utils.FirstCharLower(key), xtraProperty[key]);
                }
            }
            // Children are written inside this element, before it closes, with the same option.
            this.childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Captured before moving to the attributes, because IsEmptyElement reads false once
            // the reader sits on an attribute; without it, an empty element would fall into the
            // child loop and read nodes that follow it.
            bool isempty = r.IsEmptyElement;
            // The handle is stored before parsing and is passed on to every child created below.
            this.SetHandle(Acihandle);
            while (r.MoveToNextAttribute())
            {
                try
                {
                    switch (r.Name)
                    {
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
                            // Same dn-to-rn derivation as in WriteXml, but dn is only known here
                            // if the dn attribute came earlier in the element; otherwise an empty
                            // rn stays empty.
                            this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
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
                        case "uid":
                            // Non-numeric or out-of-range text, such as "70000", throws here, and
                            // the catch below keeps the raw value.
                            this.uid = XmlConvert.ToUInt16(r.Value);
                            break;
                        case "version":
                            this.version = r.Value;
                            break;
                        default:
                            // Unknown attributes are stored under the name given by
                            // Utils.FirstCharUpper; if Add throws, for instance on a repeated key,
                            // the catch stores the value through the indexer instead.
                            this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch (Exception)
                {
                    // Whenever assigning an attribute throws, its raw text is kept here under the
                    // upper-cased name, and a later value overwrites an earlier one.
                    this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            if (isempty)
            {
                return;
            }
            // Reads nodes until this element's end tag; text, comments and other non-element nodes
            // are skipped.
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement)
                {
                    return;
                }
                if (r.NodeType != XmlNodeType.Element)
                {
                    continue;
                }
                AciBase obj;
                // The element name chooses the class, and the child joins the list before it
                // loads; a child that reads as this method does stops at its own end tag, so this
                // loop next sees a sibling or this element's end.
                obj = (AciBase)ClassFactory.CreateObject(r.Name);
                this.child.Add(obj);
                obj.LoadFromXml(r, Acihandle);
            }
        }

        public override string MakeRn()
        {
            // With tDn "repo/fw-1" this gives "rsfwinstlsrc-[repo/fw-1]", and a null tDn gives
            // "rsfwinstlsrc-[]"; the brackets keep a slash inside tDn from being cut off by the
            // rn-from-dn regex.
            return string.Format("rsfwinstlsrc-[{0}]", tDn);
        }

        public string MakePDn()
        {
            // Returns the literal text "None" whatever the object holds.
            return string.Format("None");
        }
    }
}
