/*
 * Models one statistics object as a set of read-only unsigned counters, two timestamp strings and
 * the shared dn/rn/status fields inherited from the base, all moved to and from a single XML
 * element. LoadFromXml fills the fields from the element's attributes, sends unknown or unparsable
 * ones to xtraProperty, then builds child objects through ClassFactory for each nested element.
 * WriteXml emits the same attributes in alphabetical order and then the children, so an object
 * read in can be written back out. The static AciPropertyMeta fields and the Meta table describe
 * each attribute's type, access and allowed values.
 */
using System;
using System.Xml;
using System.Text.RegularExpressions;

namespace Calranex.Aci {
    /// <summary>
    /// No public setters exist, so outside code can change the counters and timestamps only through
    /// LoadFromXml; only Status is marked ReadWrite in the metadata below.
    /// </summary>
    public class IgmpsnoopDomStats : ManagedObject
    {
        /// <summary>
        /// Read and written like the other attributes but has no entry in Meta's property list, so
        /// metadata-driven code will not see it.
        /// </summary>
        private string childAction;
        /// <summary>
        /// Every counter is a uint, matching the 0-4294967295 range in its metadata; a fresh object
        /// holds 0 until an attribute overwrites it, and an attribute that fails to parse leaves
        /// the previous value in place.
        /// </summary>
        private uint invQueryRcvd;
        private uint invRepRcvd;
        /// <summary>
        /// Timestamps are kept as the raw attribute text and are not checked against the pattern in
        /// LastClearTsMeta or ModTsMeta.
        /// </summary>
        private string lastClearTs;
        private string modTs;
        private uint mrdSyncFail;
        private uint mrdSyncRcvd;
        private uint mrdSyncSent;
        private uint pimHelloRcvd;
        private uint pktsRcvd;
        private uint pktsToRport;
        private uint queryPktsOrig;
        private uint unknPktRcvd;
        private uint v1QueryRcvd;
        private uint v1RepOrig;
        private uint v1RepRcvd;
        private uint v1RepSupr;
        private uint v2LeaveOrig;
        private uint v2LeaveRcvd;
        private uint v2LeaveSupr;
        private uint v2QueryRcvd;
        private uint v2RepOrig;
        private uint v2RepRcvd;
        private uint v2RepSupr;
        private uint v3GrpRecSupr;
        private uint v3QueryRcvd;
        private uint v3RepOrig;
        private uint v3RepRcvd;
        private uint verMisMatchRcvd;
        private uint vpcSyncFail;
        private uint vpcSyncRcvd;
        private uint vpcSyncSent;
        /// <summary>
        /// MarkDirty copies this constant into dirtyMask0 as a whole, replacing any bits already
        /// set there rather than adding to them.
        /// </summary>
        private const uint FLD_MASK0 = 15u;

        /// <summary>
        /// Leaves the object unattached: no parent is set and nothing registers it as a child.
        /// </summary>
        public IgmpsnoopDomStats() : base() {  }
        /// <summary>
        /// Links both ways, setting this object's parent and then adding it to the parent's
        /// children, so pMo cannot be null because AddManagedObject is called on it.
        /// </summary>
        public IgmpsnoopDomStats(ManagedObject pMo)
        {
            this.SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Any override that adds fields must still set every bit that IsDirty checks, or WriteXml
        /// with the Dirty option will skip this object.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// Getters only return fields; with no XML loaded, the string properties return null and
        /// the counters return 0.
        /// </summary>
        protected internal string ChildAction {get {return childAction;}}
        public uint InvQueryRcvd {get {return invQueryRcvd;}}
        public uint InvRepRcvd {get {return invRepRcvd;}}
        public string LastClearTs {get {return lastClearTs;}}
        public string ModTs {get {return modTs;}}
        public uint MrdSyncFail {get {return mrdSyncFail;}}
        public uint MrdSyncRcvd {get {return mrdSyncRcvd;}}
        public uint MrdSyncSent {get {return mrdSyncSent;}}
        public uint PimHelloRcvd {get {return pimHelloRcvd;}}
        public uint PktsRcvd {get {return pktsRcvd;}}
        public uint PktsToRport {get {return pktsToRport;}}
        public uint QueryPktsOrig {get {return queryPktsOrig;}}
        public uint UnknPktRcvd {get {return unknPktRcvd;}}
        public uint V1QueryRcvd {get {return v1QueryRcvd;}}
        public uint V1RepOrig {get {return v1RepOrig;}}
        public uint V1RepRcvd {get {return v1RepRcvd;}}
        public uint V1RepSupr {get {return v1RepSupr;}}
        public uint V2LeaveOrig {get {return v2LeaveOrig;}}
        public uint V2LeaveRcvd {get {return v2LeaveRcvd;}}
        public uint V2LeaveSupr {get {return v2LeaveSupr;}}
        public uint V2QueryRcvd {get {return v2QueryRcvd;}}
        public uint V2RepOrig {get {return v2RepOrig;}}
        public uint V2RepRcvd {get {return v2RepRcvd;}}
        public uint V2RepSupr {get {return v2RepSupr;}}
        public uint V3GrpRecSupr {get {return v3GrpRecSupr;}}
        public uint V3QueryRcvd {get {return v3QueryRcvd;}}
        public uint V3RepOrig {get {return v3RepOrig;}}
        public uint V3RepRcvd {get {return v3RepRcvd;}}
        public uint VerMisMatchRcvd {get {return verMisMatchRcvd;}}
        public uint VpcSyncFail {get {return vpcSyncFail;}}
        public uint VpcSyncRcvd {get {return vpcSyncRcvd;}}
        public uint VpcSyncSent {get {return vpcSyncSent;}}

        /// <summary>
        /// Adds the child without setting its parent, unlike the pMo constructor; the cast throws
        /// InvalidCastException if mo is not an AciBase.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            child.Add((AciBase) mo);
        }

        /// <summary>
        /// Uses "igmpsnoopDomStats" as the element name, the same name Meta records for this class.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "igmpsnoopDomStats", option);
        }
        /// <summary>
        /// With the Dirty option, a clean object writes nothing at all; a dirty one writes the
        /// element with no attributes, because every attribute below is written only under All, and
        /// then its children.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            if (option == WriteXmlOption.Dirty && !IsDirty())
                return;

            w.WriteStartElement(localName);
            // Prefixing with "" turns a null field into an empty string, so the attribute is
            // written as childAction="" instead of being left out.
            if (option == WriteXmlOption.All)
                        w.WriteAttributeString("childAction", "" + childAction);

            if (option == WriteXmlOption.All)
                        w.WriteAttributeString("dn", "" + dn);

            // XmlConvert.ToString writes the counter as plain invariant decimal digits, for
            // example 4294967295 with no group separators, which is the form XmlConvert.ToUInt32
            // reads back in LoadFromXml.
            if (option == WriteXmlOption.All)
                        w.WriteAttributeString("invQueryRcvd", "" + XmlConvert.ToString(invQueryRcvd));

            if (option == WriteXmlOption.All)
                        w.WriteAttributeString("invRepRcvd", "" + XmlConvert.ToString(invRepRcvd));

            if (option == WriteXmlOption.All)
                        w.WriteAttributeString("lastClearTs", "" + lastClearTs);

            if (option == WriteXmlOption.All)
                        w.WriteAttributeString("modTs", "" + modTs);

            if (option == WriteXmlOption.All)
                        w.WriteAttributeString("mrdSyncFail", "" + XmlConvert.ToString(mrdSyncFail));

            if (option == WriteXmlOption.All)
                        w.WriteAttributeString("mrdSyncRcvd", "" + XmlConvert.ToString(mrdSyncRcvd));

            if (option == WriteXmlOption.All)
                        w.WriteAttributeString("mrdSyncSent", "" + XmlConvert.ToString(mrdSyncSent));

            if (option == WriteXmlOption.All)
                        w.WriteAttributeString("pimHelloRcvd", "" + XmlConvert.ToString(pimHelloRcvd));

            if (option == WriteXmlOption.All)
                        w.WriteAttributeString("pktsRcvd", "" + XmlConvert.ToString(pktsRcvd));

            if (option == WriteXmlOption.All)
                        w.WriteAttributeString("pktsToRport", "" + XmlConvert.ToString(pktsToRport));

            if (option == WriteXmlOption.All)
                        w.WriteAttributeString("queryPktsOrig", "" + XmlConvert.ToString(queryPktsOrig));

            // When rn is empty but dn is set, rn is taken from dn: the regex matches the longest
            // prefix ending in a '/' that lies outside any square brackets, tracking bracket depth
            // with a balancing group, and removes it. For dn "a/b-[x/y]" the inner '/' is inside
            // brackets, so only "a/" is removed and rn is "b-[x/y]"; a dn with no '/' outside
            // brackets is written unchanged.
            if (option == WriteXmlOption.All)
                        w.WriteAttributeString("rn", "" + (string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn));

            // Status comes from the base class and is written as-is; its metadata allows up to
            // three comma-separated words from created, modified and deleted.
            if (option == WriteXmlOption.All)
                        w.WriteAttributeString("status", "" + status);

            if (option == WriteXmlOption.All)
                        w.WriteAttributeString("unknPktRcvd", "" + XmlConvert.ToString(unknPktRcvd));

            if (option == WriteXmlOption.All)
                        w.WriteAttributeString("v1QueryRcvd", "" + XmlConvert.ToString(v1QueryRcvd));

            if (option == WriteXmlOption.All)
                        w.WriteAttributeString("v1RepOrig", "" + XmlConvert.ToString(v1RepOrig));

            if (option == WriteXmlOption.All)
                        w.WriteAttributeString("v1RepRcvd", "" + XmlConvert.ToString(v1RepRcvd));

            if (option == WriteXmlOption.All)
                        w.WriteAttributeString("v1RepSupr", "" + XmlConvert.ToString(v1RepSupr));

            if (option == WriteXmlOption.All)
                        w.WriteAttributeString("v2LeaveOrig", "" + XmlConvert.ToString(v2LeaveOrig));

            if (option == WriteXmlOption.All)
                        w.WriteAttributeString("v2LeaveRcvd", "" + XmlConvert.ToString(v2LeaveRcvd));

            if (option == WriteXmlOption.All)
                        w.WriteAttributeString("v2LeaveSupr", "" + XmlConvert.ToString(v2LeaveSupr));

            if (option == WriteXmlOption.All)
                        w.WriteAttributeString("v2QueryRcvd", "" + XmlConvert.ToString(v2QueryRcvd));

            if (option == WriteXmlOption.All)
                        w.WriteAttributeString("v2RepOrig", "" + XmlConvert.ToString(v2RepOrig));

            if (option == WriteXmlOption.All)
                        w.WriteAttributeString("v2RepRcvd", "" + XmlConvert.ToString(v2RepRcvd));

            if (option == WriteXmlOption.All)
                        w.WriteAttributeString("v2RepSupr", "" + XmlConvert.ToString(v2RepSupr));

            if (option == WriteXmlOption.All)
                        w.WriteAttributeString("v3GrpRecSupr", "" + XmlConvert.ToString(v3GrpRecSupr));

            if (option == WriteXmlOption.All)
                        w.WriteAttributeString("v3QueryRcvd", "" + XmlConvert.ToString(v3QueryRcvd));

            if (option == WriteXmlOption.All)
                        w.WriteAttributeString("v3RepOrig", "" + XmlConvert.ToString(v3RepOrig));

            if (option == WriteXmlOption.All)
                        w.WriteAttributeString("v3RepRcvd", "" + XmlConvert.ToString(v3RepRcvd));

            if (option == WriteXmlOption.All)
                        w.WriteAttributeString("verMisMatchRcvd", "" + XmlConvert.ToString(verMisMatchRcvd));

            if (option == WriteXmlOption.All)
                        w.WriteAttributeString("vpcSyncFail", "" + XmlConvert.ToString(vpcSyncFail));

            if (option == WriteXmlOption.All)
                        w.WriteAttributeString("vpcSyncRcvd", "" + XmlConvert.ToString(vpcSyncRcvd));

            if (option == WriteXmlOption.All)
                        w.WriteAttributeString("vpcSyncSent", "" + XmlConvert.ToString(vpcSyncSent));

            // Children must be written after every attribute and before the end tag, because
            // XmlWriter cannot add attributes once element content has started.
            childWriteXml(w, option);

            w.WriteEndElement();
        }
        /// <summary>
        /// The reader must be positioned on this object's start element. When the method returns,
        /// the reader is on this element's end tag, or still on the element itself if it was empty.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Read before moving to the attributes, because once the reader sits on an attribute
            // node IsEmptyElement reports false and an empty element would then be read as if it
            // had children.
            bool isEmpty = r.IsEmptyElement;

            // The handle is stored first and also passed to every child below, so the whole loaded
            // subtree shares one handle.
            this.SetHandle(Acihandle);
            // Attribute names are matched exactly and case-sensitively, so a name such as
            // "PktsRcvd" falls to the default branch instead of setting the counter.
            while (r.MoveToNextAttribute()) {
                try {
                switch (r.Name)
                {
                    case "childAction":
                        this.childAction = r.Value;
                        break;
                    // dn must be read before rn for the rn fallback at the "rn" case to work,
                    // because that fallback reads this.dn.
                    case "dn":
                        this.dn = r.Value;
                        break;
                    case "invQueryRcvd":
                        // ToUInt32 throws for empty, negative, fractional or over-range text such
                        // as "4294967296"; the catch below then stores the raw text in
                        // xtraProperty under "InvQueryRcvd" and the field keeps its old value.
                        this.invQueryRcvd = XmlConvert.ToUInt32(r.Value);
                        break;
                    case "invRepRcvd":
                        this.invRepRcvd = XmlConvert.ToUInt32(r.Value);
                        break;
                    // Kept verbatim, so any time format is accepted and no exception can come from
                    // these two cases.
                    case "lastClearTs":
                        this.lastClearTs = r.Value;
                        break;
                    case "modTs":
                        this.modTs = r.Value;
                        break;
                    case "mrdSyncFail":
                        this.mrdSyncFail = XmlConvert.ToUInt32(r.Value);
                        break;
                    case "mrdSyncRcvd":
                        this.mrdSyncRcvd = XmlConvert.ToUInt32(r.Value);
                        break;
                    case "mrdSyncSent":
                        this.mrdSyncSent = XmlConvert.ToUInt32(r.Value);
                        break;
                    case "pimHelloRcvd":
                        this.pimHelloRcvd = XmlConvert.ToUInt32(r.Value);
                        break;
                    case "pktsRcvd":
                        this.pktsRcvd = XmlConvert.ToUInt32(r.Value);
                        break;
                    case "pktsToRport":
                        this.pktsToRport = XmlConvert.ToUInt32(r.Value);
                        break;
                    case "queryPktsOrig":
                        this.queryPktsOrig = XmlConvert.ToUInt32(r.Value);
                        break;
                    // An empty rn is rebuilt from dn with the same bracket-aware regex as
                    // WriteXml. If the rn attribute comes before dn in the element, this.dn is
                    // still unset at this point and rn stays empty, although WriteXml later
                    // derives it from dn.
                    case "rn":
                        this.rn = (string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value);
                        break;
                    // Stored without checking against the pattern in StatusMeta.
                    case "status":
                        this.status = r.Value;
                        break;
                    case "unknPktRcvd":
                        this.unknPktRcvd = XmlConvert.ToUInt32(r.Value);
                        break;
                    case "v1QueryRcvd":
                        this.v1QueryRcvd = XmlConvert.ToUInt32(r.Value);
                        break;
                    case "v1RepOrig":
                        this.v1RepOrig = XmlConvert.ToUInt32(r.Value);
                        break;
                    case "v1RepRcvd":
                        this.v1RepRcvd = XmlConvert.ToUInt32(r.Value);
                        break;
                    case "v1RepSupr":
                        this.v1RepSupr = XmlConvert.ToUInt32(r.Value);
                        break;
                    case "v2LeaveOrig":
                        this.v2LeaveOrig = XmlConvert.ToUInt32(r.Value);
                        break;
                    case "v2LeaveRcvd":
                        this.v2LeaveRcvd = XmlConvert.ToUInt32(r.Value);
                        break;
                    case "v2LeaveSupr":
                        this.v2LeaveSupr = XmlConvert.ToUInt32(r.Value);
                        break;
                    case "v2QueryRcvd":
                        this.v2QueryRcvd = XmlConvert.ToUInt32(r.Value);
                        break;
                    case "v2RepOrig":
                        this.v2RepOrig = XmlConvert.ToUInt32(r.Value);
                        break;
                    case "v2RepRcvd":
                        this.v2RepRcvd = XmlConvert.ToUInt32(r.Value);
                        break;
                    case "v2RepSupr":
                        this.v2RepSupr = XmlConvert.ToUInt32(r.Value);
                        break;
                    case "v3GrpRecSupr":
                        this.v3GrpRecSupr = XmlConvert.ToUInt32(r.Value);
                        break;
                    case "v3QueryRcvd":
                        this.v3QueryRcvd = XmlConvert.ToUInt32(r.Value);
                        break;
                    case "v3RepOrig":
                        this.v3RepOrig = XmlConvert.ToUInt32(r.Value);
                        break;
                    case "v3RepRcvd":
                        this.v3RepRcvd = XmlConvert.ToUInt32(r.Value);
                        break;
                    case "verMisMatchRcvd":
                        this.verMisMatchRcvd = XmlConvert.ToUInt32(r.Value);
                        break;
                    case "vpcSyncFail":
                        this.vpcSyncFail = XmlConvert.ToUInt32(r.Value);
                        break;
                    case "vpcSyncRcvd":
                        this.vpcSyncRcvd = XmlConvert.ToUInt32(r.Value);
                        break;
                    case "vpcSyncSent":
                        this.vpcSyncSent = XmlConvert.ToUInt32(r.Value);
                        break;
                    // Unknown attributes are kept under their name with the first character
                    // upper-cased, so "fooBar" is stored as "FooBar"; if Add throws, the catch
                    // writes the value through the indexer instead.
                    default:
                        this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                        break;
                }
                } catch { this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value; }
            }

            // An empty element has no children and no end tag, so reading further would consume
            // the nodes that follow this element.
            if (isEmpty) return;

            // Now, this mo may have childrens...
            while (r.Read()) {
                // This end tag belongs to this element only if every child's LoadFromXml leaves
                // the reader on that child's last node, as this method does.
                if (r.NodeType == XmlNodeType.EndElement) break; // Reach the end of this Xml Element...
                // Text, whitespace, comments and other non-element nodes between children are
                // skipped.
                if (r.NodeType != XmlNodeType.Element) continue;

                // The child's type is chosen by its element name. The child is added to the list
                // before it loads, so it stays in the list even if its own load throws partway
                // through.
                AciBase child = ClassFactory.CreateObject(r.Name);
                this.child.Add(child);
                child.LoadFromXml(r, Acihandle);
            }

        }

        /// <summary>
        /// Always returns the literal "None"; string.Format with no arguments returns its format
        /// string unchanged.
        /// </summary>
        public string MakePDn(
        )
        {
            string pDn = string.Format("None");

            return pDn;
        }

                    /// <summary>
                    /// Dn and Rn are the only entries that pass 0 and 256 in place of the two nulls
                    /// the counter entries use.
                    /// </summary>
                    public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), 
                    _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }
                    , new string[] { "0-4294967295" }
                    );

                                /// <summary>
                                /// Each counter entry records a read-only uint with no pattern and
                                /// the range "0-4294967295", the full uint range, so no counter
                                /// value XmlConvert accepts is out of range.
                                /// </summary>
                                public static readonly AciPropertyMeta InvQueryRcvdMeta = new AciPropertyMeta("InvQueryRcvd", "invQueryRcvd", typeof(uint), 
                    _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }
                    , new string[] { "0-4294967295" }
                    );

                                public static readonly AciPropertyMeta InvRepRcvdMeta = new AciPropertyMeta("InvRepRcvd", "invRepRcvd", typeof(uint), 
                    _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }
                    , new string[] { "0-4294967295" }
                    );

                                /// <summary>
                                /// The pattern describes year-month-day, the letter T,
                                /// hour:minute:second, an optional dot with three digits and an
                                /// optional "+hh:mm" offset, where the hour runs 00-23 and the
                                /// month 01-12.
                                /// </summary>
                                public static readonly AciPropertyMeta LastClearTsMeta = new AciPropertyMeta("LastClearTs", "lastClearTs", typeof(string), 
                    _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {  }
                    , new string[] { "0-4294967295" }
                    );

                                /// <summary>
                                /// Same pattern as LastClearTsMeta, plus the pair "defaultValue",
                                /// "never" that the LastClearTs entry does not have.
                                /// </summary>
                                public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), 
                    _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never", }
                    , new string[] { "0-4294967295" }
                    );

                                public static readonly AciPropertyMeta MrdSyncFailMeta = new AciPropertyMeta("MrdSyncFail", "mrdSyncFail", typeof(uint), 
                    _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }
                    , new string[] { "0-4294967295" }
                    );

                                public static readonly AciPropertyMeta MrdSyncRcvdMeta = new AciPropertyMeta("MrdSyncRcvd", "mrdSyncRcvd", typeof(uint), 
                    _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }
                    , new string[] { "0-4294967295" }
                    );

                                public static readonly AciPropertyMeta MrdSyncSentMeta = new AciPropertyMeta("MrdSyncSent", "mrdSyncSent", typeof(uint), 
                    _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }
                    , new string[] { "0-4294967295" }
                    );

                                public static readonly AciPropertyMeta PimHelloRcvdMeta = new AciPropertyMeta("PimHelloRcvd", "pimHelloRcvd", typeof(uint), 
                    _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }
                    , new string[] { "0-4294967295" }
                    );

                                public static readonly AciPropertyMeta PktsRcvdMeta = new AciPropertyMeta("PktsRcvd", "pktsRcvd", typeof(uint), 
                    _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }
                    , new string[] { "0-4294967295" }
                    );

                                public static readonly AciPropertyMeta PktsToRportMeta = new AciPropertyMeta("PktsToRport", "pktsToRport", typeof(uint), 
                    _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }
                    , new string[] { "0-4294967295" }
                    );

                                public static readonly AciPropertyMeta QueryPktsOrigMeta = new AciPropertyMeta("QueryPktsOrig", "queryPktsOrig", typeof(uint), 
                    _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }
                    , new string[] { "0-4294967295" }
                    );

                                /// <summary>
                                /// Rn is read-only in the metadata, yet LoadFromXml and WriteXml
                                /// both fill it from dn when it is empty.
                                /// </summary>
                                public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), 
                    _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }
                    , new string[] { "0-4294967295" }
                    );

                                    /// <summary>
                                    /// Lists the same six privilege strings that Meta receives, as
                                    /// a separate public array, so changing one does not change the
                                    /// other.
                                    /// </summary>
                                    public static string[] AccessPrivilege = new string[] { "access-protocol-l2", "access-protocol-l3", "admin", "fabric-protocol-l3", "tenant-ext-protocol-l3", "tenant-protocol-l3", };
                    /// <summary>
                    /// The only ReadWrite property here. The pattern allows up to two "word,"
                    /// groups and then an optional last word, so "created,modified" and "deleted"
                    /// both fit, and so does the empty string.
                    /// </summary>
                    public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), 
                    _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {  }
                    , new string[] { "0-4294967295" }
                    );

                                public static readonly AciPropertyMeta UnknPktRcvdMeta = new AciPropertyMeta("UnknPktRcvd", "unknPktRcvd", typeof(uint), 
                    _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }
                    , new string[] { "0-4294967295" }
                    );

                                public static readonly AciPropertyMeta V1QueryRcvdMeta = new AciPropertyMeta("V1QueryRcvd", "v1QueryRcvd", typeof(uint), 
                    _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }
                    , new string[] { "0-4294967295" }
                    );

                                public static readonly AciPropertyMeta V1RepOrigMeta = new AciPropertyMeta("V1RepOrig", "v1RepOrig", typeof(uint), 
                    _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }
                    , new string[] { "0-4294967295" }
                    );

                                public static readonly AciPropertyMeta V1RepRcvdMeta = new AciPropertyMeta("V1RepRcvd", "v1RepRcvd", typeof(uint), 
                    _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }
                    , new string[] { "0-4294967295" }
                    );

                                public static readonly AciPropertyMeta V1RepSuprMeta = new AciPropertyMeta("V1RepSupr", "v1RepSupr", typeof(uint), 
                    _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }
                    , new string[] { "0-4294967295" }
                    );

                                public static readonly AciPropertyMeta V2LeaveOrigMeta = new AciPropertyMeta("V2LeaveOrig", "v2LeaveOrig", typeof(uint), 
                    _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }
                    , new string[] { "0-4294967295" }
                    );

                                public static readonly AciPropertyMeta V2LeaveRcvdMeta = new AciPropertyMeta("V2LeaveRcvd", "v2LeaveRcvd", typeof(uint), 
                    _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }
                    , new string[] { "0-4294967295" }
                    );

                                public static readonly AciPropertyMeta V2LeaveSuprMeta = new AciPropertyMeta("V2LeaveSupr", "v2LeaveSupr", typeof(uint), 
                    _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }
                    , new string[] { "0-4294967295" }
                    );

                                public static readonly AciPropertyMeta V2QueryRcvdMeta = new AciPropertyMeta("V2QueryRcvd", "v2QueryRcvd", typeof(uint), 
                    _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }
                    , new string[] { "0-4294967295" }
                    );

                                public static readonly AciPropertyMeta V2RepOrigMeta = new AciPropertyMeta("V2RepOrig", "v2RepOrig", typeof(uint), 
                    _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }
                    , new string[] { "0-4294967295" }
                    );

                                public static readonly AciPropertyMeta V2RepRcvdMeta = new AciPropertyMeta("V2RepRcvd", "v2RepRcvd", typeof(uint), 
                    _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }
                    , new string[] { "0-4294967295" }
                    );

                                public static readonly AciPropertyMeta V2RepSuprMeta = new AciPropertyMeta("V2RepSupr", "v2RepSupr", typeof(uint), 
                    _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }
                    , new string[] { "0-4294967295" }
                    );

                                public static readonly AciPropertyMeta V3GrpRecSuprMeta = new AciPropertyMeta("V3GrpRecSupr", "v3GrpRecSupr", typeof(uint), 
                    _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }
                    , new string[] { "0-4294967295" }
                    );

                                public static readonly AciPropertyMeta V3QueryRcvdMeta = new AciPropertyMeta("V3QueryRcvd", "v3QueryRcvd", typeof(uint), 
                    _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }
                    , new string[] { "0-4294967295" }
                    );

                                public static readonly AciPropertyMeta V3RepOrigMeta = new AciPropertyMeta("V3RepOrig", "v3RepOrig", typeof(uint), 
                    _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }
                    , new string[] { "0-4294967295" }
                    );

                                public static readonly AciPropertyMeta V3RepRcvdMeta = new AciPropertyMeta("V3RepRcvd", "v3RepRcvd", typeof(uint), 
                    _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }
                    , new string[] { "0-4294967295" }
                    );

                                public static readonly AciPropertyMeta VerMisMatchRcvdMeta = new AciPropertyMeta("VerMisMatchRcvd", "verMisMatchRcvd", typeof(uint), 
                    _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }
                    , new string[] { "0-4294967295" }
                    );

                                public static readonly AciPropertyMeta VpcSyncFailMeta = new AciPropertyMeta("VpcSyncFail", "vpcSyncFail", typeof(uint), 
                    _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }
                    , new string[] { "0-4294967295" }
                    );

                                public static readonly AciPropertyMeta VpcSyncRcvdMeta = new AciPropertyMeta("VpcSyncRcvd", "vpcSyncRcvd", typeof(uint), 
                    _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }
                    , new string[] { "0-4294967295" }
                    );

                                public static readonly AciPropertyMeta VpcSyncSentMeta = new AciPropertyMeta("VpcSyncSent", "vpcSyncSent", typeof(uint), 
                    _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }
                    , new string[] { "0-4294967295" }
                    );

        /// <summary>
        /// Gathers the class name, the XML element name, "domstats", the output-only access type,
        /// the same six privileges and 34 property entries. Every attribute WriteXml emits has an
        /// entry except childAction.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("IgmpsnoopDomStats", "igmpsnoopDomStats", "domstats", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, 
           new string[] {   },
           new string[] {  "access-protocol-l2", "access-protocol-l3", "admin", "fabric-protocol-l3", "tenant-ext-protocol-l3", "tenant-protocol-l3",  },
           new AciPropertyMeta[] {
                              DnMeta,InvQueryRcvdMeta,InvRepRcvdMeta,LastClearTsMeta,ModTsMeta,MrdSyncFailMeta,MrdSyncRcvdMeta,MrdSyncSentMeta,PimHelloRcvdMeta,PktsRcvdMeta,PktsToRportMeta,QueryPktsOrigMeta,RnMeta,StatusMeta,UnknPktRcvdMeta,V1QueryRcvdMeta,V1RepOrigMeta,V1RepRcvdMeta,V1RepSuprMeta,V2LeaveOrigMeta,V2LeaveRcvdMeta,V2LeaveSuprMeta,V2QueryRcvdMeta,V2RepOrigMeta,V2RepRcvdMeta,V2RepSuprMeta,V3GrpRecSuprMeta,V3QueryRcvdMeta,V3RepOrigMeta,V3RepRcvdMeta,VerMisMatchRcvdMeta,VpcSyncFailMeta,VpcSyncRcvdMeta,VpcSyncSentMeta    }
       );
    }
}
