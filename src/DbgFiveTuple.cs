/*
 * Models a counter record whose public properties have getters only: LoadFromXml fills its private
 * fields from the attributes of one XML element and builds child objects from nested elements,
 * while WriteXml emits the same attributes back in alphabetical order. Counters pass through
 * XmlConvert as ulong in both directions, and text values pass through unchanged. Attributes that
 * are unknown, or that fail to parse, are kept as strings in xtraProperty, so they do not stop the
 * load. MakeRn rebuilds the relative name from the four naming values. The static AciPropertyMeta
 * fields, gathered into Meta, describe each property's type, access kind and allowed pattern or
 * values.
 */
using System;
using System.Text.RegularExpressions;
using System.Xml;
using System.Xml.Serialization;
using System.Dynamic;

namespace Calranex.Aci
{
    ///
    /// A class that represents the most current logical configuration model of dbgFiveTuple in aci.
    ///
    [Serializable]
    public class DbgFiveTuple : ManagedObject
    {
        /// <summary>
        /// Leaves every field at its default, so counters read 0 and strings read null until
        /// LoadFromXml runs; no parent is attached.
        /// </summary>
        public DbgFiveTuple()
        {
        }

        /// <summary>
        /// Links both ways: the parent is recorded on this object first, then this object is
        /// registered with pMo, so after construction each side can reach the other. pMo must not
        /// be null, because AddManagedObject is called on it.
        /// </summary>
        public DbgFiveTuple(ManagedObject pMo)
        {
            this.SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
        
        /// <summary>
        /// Assigns FLD_MASK0 to dirtyMask0, replacing any mask already held rather than combining
        /// with it; WriteXml with WriteXmlOption.Dirty checks IsDirty before writing anything.
        /// </summary>
        public override void MarkDirty() {
            dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// Privilege names for this object type. The Meta declaration at the end holds the same
        /// three names in its own array, so editing one list leaves the other unchanged. The array
        /// is public and not readonly, so callers can replace or alter it at run time.
        /// </summary>
        public static string[] AccessPrivilege = new string[] { "admin", "tenant-connectivity-mgmt", "tenant-connectivity-util", };

        /// <summary>
        /// admitRxB
        /// This is data counter
        /// </summary>
        [XmlAttribute("admitRxB")]
        private ulong admitRxB;
        /// <summary>
        /// admitRxB
        /// This is data counter
        /// </summary>
        public ulong AdmitRxB {
            // Getter only: within this class the field is set solely by LoadFromXml. It reads 0
            // until an admitRxB attribute has been loaded, and it keeps its earlier value if that
            // attribute fails to parse as ulong.
            get { return admitRxB; }
        }
 
        /// <summary>
        /// admitRxP
        /// This is data counter
        /// </summary>
        [XmlAttribute("admitRxP")]
        private ulong admitRxP;
        /// <summary>
        /// admitRxP
        /// This is data counter
        /// </summary>
        public ulong AdmitRxP {
            get { return admitRxP; }
        }
 
        /// <summary>
        /// admitTotRxB
        /// This is data counter
        /// </summary>
        [XmlAttribute("admitTotRxB")]
        private ulong admitTotRxB;
        /// <summary>
        /// admitTotRxB
        /// This is data counter
        /// </summary>
        public ulong AdmitTotRxB {
            get { return admitTotRxB; }
        }
 
        /// <summary>
        /// admitTotRxP
        /// This is data counter
        /// </summary>
        [XmlAttribute("admitTotRxP")]
        private ulong admitTotRxP;
        /// <summary>
        /// admitTotRxP
        /// This is data counter
        /// </summary>
        public ulong AdmitTotRxP {
            // The Tot counters are loaded and written exactly like the other counters; nothing in
            // this class relates them to the non-Tot values or checks that one exceeds the other.
            get { return admitTotRxP; }
        }
 
        /// <summary>
        /// admitTotTxB
        /// This is data counter
        /// </summary>
        [XmlAttribute("admitTotTxB")]
        private ulong admitTotTxB;
        /// <summary>
        /// admitTotTxB
        /// This is data counter
        /// </summary>
        public ulong AdmitTotTxB {
            get { return admitTotTxB; }
        }
 
        /// <summary>
        /// admitTotTxP
        /// This is data counter
        /// </summary>
        [XmlAttribute("admitTotTxP")]
        private ulong admitTotTxP;
        /// <summary>
        /// admitTotTxP
        /// This is data counter
        /// </summary>
        public ulong AdmitTotTxP {
            get { return admitTotTxP; }
        }
 
        /// <summary>
        /// admitTxB
        /// This is data counter
        /// </summary>
        [XmlAttribute("admitTxB")]
        private ulong admitTxB;
        /// <summary>
        /// admitTxB
        /// This is data counter
        /// </summary>
        public ulong AdmitTxB {
            get { return admitTxB; }
        }
 
        /// <summary>
        /// admitTxP
        /// This is data counter
        /// </summary>
        [XmlAttribute("admitTxP")]
        private ulong admitTxP;
        /// <summary>
        /// admitTxP
        /// This is data counter
        /// </summary>
        public ulong AdmitTxP {
            get { return admitTxP; }
        }
 
        /// <summary>
        /// childAction
        /// This is server only property
        /// </summary>
        [XmlAttribute("childAction")]
        private string  childAction;
        /// <summary>
        /// childAction
        /// This is server only property
        /// </summary>
        protected internal string ChildAction {
            // Protected internal rather than public, so only this assembly and derived types can
            // read it; LoadFromXml and WriteXml still carry the value in and out like any other
            // attribute.
            get { return childAction; }
        }
 
        /// <summary>
        /// createTs
        /// Timestamp this managed object was created
        /// </summary>
        [XmlAttribute("createTs")]
        private string  createTs;
        /// <summary>
        /// createTs
        /// Timestamp this managed object was created
        /// </summary>
        public string CreateTs {
            // Holds the timestamp text exactly as read; nothing in this class parses it into a
            // date or checks it against the pattern in CreateTsMeta.
            get { return createTs; }
        }
 
        /// <summary>
        /// dropRxB
        /// This is data counter
        /// </summary>
        [XmlAttribute("dropRxB")]
        private ulong dropRxB;
        /// <summary>
        /// dropRxB
        /// This is data counter
        /// </summary>
        public ulong DropRxB {
            get { return dropRxB; }
        }
 
        /// <summary>
        /// dropRxP
        /// This is data counter
        /// </summary>
        [XmlAttribute("dropRxP")]
        private ulong dropRxP;
        /// <summary>
        /// dropRxP
        /// This is data counter
        /// </summary>
        public ulong DropRxP {
            get { return dropRxP; }
        }
 
        /// <summary>
        /// dropTotRxB
        /// This is data counter
        /// </summary>
        [XmlAttribute("dropTotRxB")]
        private ulong dropTotRxB;
        /// <summary>
        /// dropTotRxB
        /// This is data counter
        /// </summary>
        public ulong DropTotRxB {
            get { return dropTotRxB; }
        }
 
        /// <summary>
        /// dropTotRxP
        /// This is data counter
        /// </summary>
        [XmlAttribute("dropTotRxP")]
        private ulong dropTotRxP;
        /// <summary>
        /// dropTotRxP
        /// This is data counter
        /// </summary>
        public ulong DropTotRxP {
            get { return dropTotRxP; }
        }
 
        /// <summary>
        /// dropTotTxB
        /// This is data counter
        /// </summary>
        [XmlAttribute("dropTotTxB")]
        private ulong dropTotTxB;
        /// <summary>
        /// dropTotTxB
        /// This is data counter
        /// </summary>
        public ulong DropTotTxB {
            get { return dropTotTxB; }
        }
 
        /// <summary>
        /// dropTotTxP
        /// This is data counter
        /// </summary>
        [XmlAttribute("dropTotTxP")]
        private ulong dropTotTxP;
        /// <summary>
        /// dropTotTxP
        /// This is data counter
        /// </summary>
        public ulong DropTotTxP {
            get { return dropTotTxP; }
        }
 
        /// <summary>
        /// dropTxB
        /// This is data counter
        /// </summary>
        [XmlAttribute("dropTxB")]
        private ulong dropTxB;
        /// <summary>
        /// dropTxB
        /// This is data counter
        /// </summary>
        public ulong DropTxB {
            get { return dropTxB; }
        }
 
        /// <summary>
        /// dropTxP
        /// This is data counter
        /// </summary>
        [XmlAttribute("dropTxP")]
        private ulong dropTxP;
        /// <summary>
        /// dropTxP
        /// This is data counter
        /// </summary>
        public ulong DropTxP {
            get { return dropTxP; }
        }
 
        /// <summary>
        /// filtEnt
        /// Static properties assigned at object creation time
        /// </summary>
        [XmlAttribute("filtEnt")]
        private string  filtEnt;
        /// <summary>
        /// filtEnt
        /// Static properties assigned at object creation time
        /// </summary>
        public string FiltEnt {
            // One of the four rn parts; MakeRn reads the field directly, so a null here becomes an
            // empty segment in the relative name.
            get { return filtEnt; }
        }
 
        /// <summary>
        /// firstCollTs
        /// Timestamp when counters collection has started
        /// </summary>
        [XmlAttribute("firstCollTs")]
        private string  firstCollTs;
        /// <summary>
        /// firstCollTs
        /// Timestamp when counters collection has started
        /// </summary>
        public string FirstCollTs {
            get { return firstCollTs; }
        }
 
        /// <summary>
        /// lastCollTs
        /// Timestamp when counters collection has stopped
        /// </summary>
        [XmlAttribute("lastCollTs")]
        private string  lastCollTs;
        /// <summary>
        /// lastCollTs
        /// Timestamp when counters collection has stopped
        /// </summary>
        public string LastCollTs {
            get { return lastCollTs; }
        }
 
        /// <summary>
        /// lcOwn
        /// A value that represents the local ownership
        /// </summary>
        [XmlAttribute("lcOwn")]
        private string  lcOwn;
        /// <summary>
        /// lcOwn
        /// A value that represents the local ownership
        /// </summary>
        public string LcOwn {
            // Returned as free text; the value list in LcOwnMeta is not applied when the attribute
            // is loaded.
            get { return lcOwn; }
        }
 
        /// <summary>
        /// localNodeId
        /// Static properties assigned at object creation time
        /// </summary>
        [XmlAttribute("localNodeId")]
        private string  localNodeId;
        /// <summary>
        /// localNodeId
        /// Static properties assigned at object creation time
        /// </summary>
        public string LocalNodeId {
            // A string, even though LocalNodeIdMeta gives it a range entry; no numeric conversion
            // happens on load or on write.
            get { return localNodeId; }
        }
 
        /// <summary>
        /// modTs
        /// Timestamp of last modification for this MO. Value "never" means it did not change since system
        /// installation or MIT reset
        /// </summary>
        [XmlAttribute("modTs")]
        private string  modTs;
        /// <summary>
        /// modTs
        /// Timestamp of last modification for this MO. Value "never" means it did not change since system
        /// installation or MIT reset
        /// </summary>
        public string ModTs {
            get { return modTs; }
        }
 
        /// <summary>
        /// ruleId
        /// Static properties assigned at object creation time
        /// </summary>
        [XmlAttribute("ruleId")]
        private ulong ruleId;
        /// <summary>
        /// ruleId
        /// Static properties assigned at object creation time
        /// </summary>
        public ulong RuleId {
            // Unlike RuleId2, stored as a number: a ruleId attribute that is not a valid ulong
            // leaves this at its earlier value, and the raw text goes to xtraProperty instead.
            get { return ruleId; }
        }
 
        /// <summary>
        /// ruleId2
        /// This is ruleId pushed into 2nd tcam
        /// </summary>
        [XmlAttribute("ruleId2")]
        private string  ruleId2;
        /// <summary>
        /// ruleId2
        /// This is ruleId pushed into 2nd tcam
        /// </summary>
        public string RuleId2 {
            // Kept as text, so any value read is returned unchanged, including one that is not a
            // number.
            get { return ruleId2; }
        }
 
        /// <summary>
        /// ruleName
        /// Static properties assigned at object creation time
        /// </summary>
        [XmlAttribute("ruleName")]
        private string  ruleName;
        /// <summary>
        /// ruleName
        /// Static properties assigned at object creation time
        /// </summary>
        public string RuleName {
            get { return ruleName; }
        }
 
        /// <summary>
        /// seqNo
        /// Just a sequence number. Currently irrelevant
        /// </summary>
        [XmlAttribute("seqNo")]
        private string  seqNo;
        /// <summary>
        /// seqNo
        /// Just a sequence number. Currently irrelevant
        /// </summary>
        public string SeqNo {
            get { return seqNo; }
        }
 
        /// <summary>
        /// tenantName
        /// Static properties assigned at object creation time
        /// </summary>
        [XmlAttribute("tenantName")]
        private string  tenantName;
        /// <summary>
        /// tenantName
        /// Static properties assigned at object creation time
        /// </summary>
        public string TenantName {
            get { return tenantName; }
        }
 
        /// <summary>
        /// type
        /// Static properties assigned at object creation time
        /// </summary>
        [XmlAttribute("type")]
        private string  type;
        /// <summary>
        /// type
        /// Static properties assigned at object creation time
        /// </summary>
        public string Type {
            // Also a naming part; it fills the second slot of the string MakeRn returns, between
            // ruleName and localNodeId.
            get { return type; }
        }

        /// <summary>
        /// Casts to AciBase before adding, so a ManagedObject that is not an AciBase throws
        /// InvalidCastException and is not added. The method does not set the child's parent,
        /// unlike the constructor that takes a parent.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            child.Add((AciBase)mo);
        }

        /// <summary>
        /// Uses the fixed element name dbgFiveTuple, the same XML name given in Meta; the overload
        /// below accepts any element name.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            this.WriteXml(w, "dbgFiveTuple", option);
        }
        
        /// <summary>
        /// Writes one element named localName. With Dirty, a clean object writes nothing at all,
        /// children included. A dirty object writes its start tag and its children but no
        /// attributes of its own, because every attribute below is guarded by option == All. So any
        /// option other than All yields an element without attributes.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {       if( option == WriteXmlOption.Dirty && !this.IsDirty() ){
                    return;
                }
                // Opened only after the Dirty check, so a skipped object leaves no empty tag
                // behind.
                w.WriteStartElement(localName);
                if (option == WriteXmlOption.All) {
                    // Counters go through XmlConvert.ToString, giving culture-independent digits
                    // in the same form that XmlConvert.ToUInt64 reads back in LoadFromXml.
                    w.WriteAttributeString("admitRxB",
                                           XmlConvert.ToString(this.admitRxB));
                }
                if (option == WriteXmlOption.All) {
                    w.WriteAttributeString("admitRxP",
                                           XmlConvert.ToString(this.admitRxP));
                }
                if (option == WriteXmlOption.All) {
                    w.WriteAttributeString("admitTotRxB",
                                           XmlConvert.ToString(this.admitTotRxB));
                }
                if (option == WriteXmlOption.All) {
                    w.WriteAttributeString("admitTotRxP",
                                           XmlConvert.ToString(this.admitTotRxP));
                }
                if (option == WriteXmlOption.All) {
                    w.WriteAttributeString("admitTotTxB",
                                           XmlConvert.ToString(this.admitTotTxB));
                }
                if (option == WriteXmlOption.All) {
                    w.WriteAttributeString("admitTotTxP",
                                           XmlConvert.ToString(this.admitTotTxP));
                }
                if (option == WriteXmlOption.All) {
                    w.WriteAttributeString("admitTxB",
                                           XmlConvert.ToString(this.admitTxB));
                }
                if (option == WriteXmlOption.All) {
                    w.WriteAttributeString("admitTxP",
                                           XmlConvert.ToString(this.admitTxP));
                }
                if (option == WriteXmlOption.All) {
                    // Text fields are passed as stored. childAction is written here even though
                    // its property is only protected internal.
                    w.WriteAttributeString("childAction",
                                           this.childAction);
                }
                if (option == WriteXmlOption.All) {
                    w.WriteAttributeString("createTs",
                                           this.createTs);
                }
                if (option == WriteXmlOption.All) {
                    // dn lives in the base class. It is written between createTs and dropRxB so
                    // that the attributes stay in the alphabetical order this method follows
                    // throughout.
                    w.WriteAttributeString("dn",
                                           this.dn);
                }
                if (option == WriteXmlOption.All) {
                    w.WriteAttributeString("dropRxB",
                                           XmlConvert.ToString(this.dropRxB));
                }
                if (option == WriteXmlOption.All) {
                    w.WriteAttributeString("dropRxP",
                                           XmlConvert.ToString(this.dropRxP));
                }
                if (option == WriteXmlOption.All) {
                    w.WriteAttributeString("dropTotRxB",
                                           XmlConvert.ToString(this.dropTotRxB));
                }
                if (option == WriteXmlOption.All) {
                    w.WriteAttributeString("dropTotRxP",
                                           XmlConvert.ToString(this.dropTotRxP));
                }
                if (option == WriteXmlOption.All) {
                    w.WriteAttributeString("dropTotTxB",
                                           XmlConvert.ToString(this.dropTotTxB));
                }
                if (option == WriteXmlOption.All) {
                    w.WriteAttributeString("dropTotTxP",
                                           XmlConvert.ToString(this.dropTotTxP));
                }
                if (option == WriteXmlOption.All) {
                    w.WriteAttributeString("dropTxB",
                                           XmlConvert.ToString(this.dropTxB));
                }
                if (option == WriteXmlOption.All) {
                    w.WriteAttributeString("dropTxP",
                                           XmlConvert.ToString(this.dropTxP));
                }
                if (option == WriteXmlOption.All) {
                    // filtEnt is one of the four values MakeRn uses; it is written as plain text
                    // like the other string fields.
                    w.WriteAttributeString("filtEnt",
                                           this.filtEnt);
                }
                if (option == WriteXmlOption.All) {
                    w.WriteAttributeString("firstCollTs",
                                           this.firstCollTs);
                }
                if (option == WriteXmlOption.All) {
                    w.WriteAttributeString("lastCollTs",
                                           this.lastCollTs);
                }
                if (option == WriteXmlOption.All) {
                    w.WriteAttributeString("lcOwn",
                                           this.lcOwn);
                }
                if (option == WriteXmlOption.All) {
                    w.WriteAttributeString("localNodeId",
                                           this.localNodeId);
                }
                if (option == WriteXmlOption.All) {
                    w.WriteAttributeString("modTs",
                                           this.modTs);
                }
                // The pattern counts square brackets and stops only at a slash outside them, so a
                // slash inside brackets stays in the result: "uni/tn-a/x-[p/q]" yields "x-[p/q]".
                if (option == WriteXmlOption.All) {
                    // The rn attribute falls back to the last segment of dn when rn is unset or
                    // empty but dn is set. The pattern removes everything up to and including the
                    // last slash, so "uni/a/fiveTuple-r-r1-epToEp-l-101-e-f1" writes as
                    // "fiveTuple-r-r1-epToEp-l-101-e-f1". When both rn and dn are empty, rn is
                    // written as it stands.
                    w.WriteAttributeString("rn", (string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn)) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
                }
                if (option == WriteXmlOption.All) {
                    // ruleId is a ulong and goes through XmlConvert, whereas ruleId2 just below is
                    // written as stored text.
                    w.WriteAttributeString("ruleId",
                                           XmlConvert.ToString(this.ruleId));
                }
                if (option == WriteXmlOption.All) {
                    w.WriteAttributeString("ruleId2",
                                           this.ruleId2);
                }
                if (option == WriteXmlOption.All) {
                    w.WriteAttributeString("ruleName",
                                           this.ruleName);
                }
                if (option == WriteXmlOption.All) {
                    w.WriteAttributeString("seqNo",
                                           this.seqNo);
                }
                if (option == WriteXmlOption.All) {
                    // status lives in the base class. Per StatusMeta it is the only ReadWrite
                    // property of this type, yet like every other attribute it is written only
                    // with All.
                    w.WriteAttributeString("status",
                                           this.status);
                }
                if (option == WriteXmlOption.All) {
                    w.WriteAttributeString("tenantName",
                                           this.tenantName);
                }
                if (option == WriteXmlOption.All) {
                    w.WriteAttributeString("type",
                                           this.type);
                }
                // Children are written after all attributes and before the end tag, and they
                // receive the same option this call was given.
                childWriteXml(w, option);
                w.WriteEndElement();
        }

        /// <summary>
        /// Expects the reader on the start tag of this object's element. Attributes are read into
        /// fields first; then, unless the element is empty, each nested element becomes a child
        /// built by ClassFactory and loaded recursively. On return the reader is on this element's
        /// end tag, or on its last attribute when the element is empty.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null )
        { 
            // Captured before the attribute loop, because once the reader sits on an attribute
            // IsEmptyElement reports false. Reading it later would send a self-closing element
            // into the child loop, where it would consume the following sibling nodes.
            bool isEmptyElement = r.IsEmptyElement;

            // Set before any parsing; the same handle is passed on to every child built further
            // down.
            SetHandle( Acihandle );
            
            // Visits each attribute once, in document order, so the cases below see values in the
            // order they appear in the XML.
            while (r.MoveToNextAttribute())
            {
                // A try around each attribute keeps one bad value from aborting the rest. For
                // example, admitRxB="abc" or "-1" makes XmlConvert.ToUInt64 throw, the field keeps
                // its earlier value, and the catch stores the raw text in xtraProperty instead.
                try
                {
                    switch (r.Name)
                    { 
                        case "admitRxB":
                            this.admitRxB = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "admitRxP":
                            this.admitRxP = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "admitTotRxB":
                            this.admitTotRxB = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "admitTotRxP":
                            this.admitTotRxP = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "admitTotTxB":
                            this.admitTotTxB = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "admitTotTxP":
                            this.admitTotTxP = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "admitTxB":
                            this.admitTxB = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "admitTxP":
                            this.admitTxP = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "childAction":
                            
                            this.childAction = r.Value;
                            break;
                        case "createTs":
                            
                            this.createTs = r.Value;
                            break;
                        case "dn":
                            
                            // dn is only stored here. The rn case reads this.dn, so dn must come
                            // before rn in the attribute order for the rn fallback to use it.
                            this.dn = r.Value;
                            break;
                        case "dropRxB":
                            this.dropRxB = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "dropRxP":
                            this.dropRxP = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "dropTotRxB":
                            this.dropTotRxB = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "dropTotRxP":
                            this.dropTotRxP = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "dropTotTxB":
                            this.dropTotTxB = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "dropTotTxP":
                            this.dropTotTxP = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "dropTxB":
                            this.dropTxB = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "dropTxP":
                            this.dropTxP = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "filtEnt":
                            
                            this.filtEnt = r.Value;
                            break;
                        case "firstCollTs":
                            
                            this.firstCollTs = r.Value;
                            break;
                        case "lastCollTs":
                            
                            this.lastCollTs = r.Value;
                            break;
                        case "lcOwn":
                            
                            this.lcOwn = r.Value;
                            break;
                        case "localNodeId":
                            
                            this.localNodeId = r.Value;
                            break;
                        case "modTs":
                            
                            this.modTs = r.Value;
                            break;
                        case "rn":
                            // When rn is empty and dn already holds a value, rn is derived from dn
                            // with the same pattern WriteXml uses. If the rn attribute comes
                            // before dn, this.dn is still unset at this point and the empty value
                            // is kept. Example: dn "uni/tn-a/fiveTuple-r-r1-epToEp-l-101-e-f1"
                            // with rn "" gives "fiveTuple-r-r1-epToEp-l-101-e-f1".
                            this.rn = (string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn)) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        case "ruleId":
                            // Parsed the same way as the counters, so a value that is non-numeric
                            // or negative falls through to the catch.
                            this.ruleId = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "ruleId2":
                            
                            this.ruleId2 = r.Value;
                            break;
                        case "ruleName":
                            
                            this.ruleName = r.Value;
                            break;
                        case "seqNo":
                            
                            this.seqNo = r.Value;
                            break;
                        case "status":
                            
                            this.status = r.Value;
                            break;
                        case "tenantName":
                            
                            this.tenantName = r.Value;
                            break;
                        case "type":
                            
                            this.type = r.Value;
                            break;
                        default:
                            // Unknown attribute names go into xtraProperty under the name passed
                            // through Utils.FirstCharUpper. If Add throws, the catch below stores
                            // the value through the indexer instead.
                            this.xtraProperty.Add(Utils.FirstCharUpper( r.Name), r.Value);
                            break;
                    }
                }
                catch
                {
                   // Every failure above ends here. The raw text is stored through the indexer
                   // rather than Add, and the typed field is left as it was.
                   this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            
            // A self-closing element has no content and no end tag, so reading further would
            // consume nodes that belong to the parent.
            if( isEmptyElement ) {
                return;
            }
            
            // Each child consumes its own subtree, including its end tag, so the first EndElement
            // this loop meets is this element's own.
            while(r.Read()) {
                if( r.NodeType == XmlNodeType.EndElement ){
                    break;
                }
                
                // Text, whitespace, comments and other non-element nodes are skipped; only
                // elements become children.
                if( r.NodeType != XmlNodeType.Element) {
                    continue;
                }
                
                // The element name selects the class. The child is added to the list before it
                // loads, so it stays in the list even if its own load throws partway through.
                AciBase child = ClassFactory.CreateObject(r.Name);
                this.child.Add(child);
                child.LoadFromXml(r, Acihandle );
            }
        }

        /// <summary>
        /// Joins the four naming values in the order of the rn template in Meta. For example,
        /// ruleName "r1", type "epToEp", localNodeId "101" and filtEnt "f1" give
        /// "fiveTuple-r-r1-epToEp-l-101-e-f1". Null fields format as empty strings, so an object
        /// that was never loaded yields "fiveTuple-r---l--e-".
        /// </summary>
        public override string MakeRn()
        {
            return string.Format("fiveTuple-r-{0}-{1}-l-{2}-e-{3}", 
                                 this.ruleName,
                                   this.type,
                                   this.localNodeId,
                                   this.filtEnt);
        }

        /// <summary>
        /// string.Format with no arguments returns its format string, so this returns the literal
        /// "None" whatever the object's state.
        /// </summary>
        public string MakePDn()
        {
            return string.Format("None");
        }

        /// <summary>
        /// Counter metadata: ulong, ReadOnly, no pattern and no enumerated values. Neither WriteXml
        /// nor LoadFromXml consults these entries, so they describe the property without enforcing
        /// anything in this class.
        /// </summary>
        public static readonly AciPropertyMeta AdmitRxBMeta = new AciPropertyMeta("AdmitRxB", "admitRxB", typeof(ulong),
                    _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null,
                    null, new string[] {}, new string[] {"0-4294967295"} );

        public static readonly AciPropertyMeta AdmitRxPMeta = new AciPropertyMeta("AdmitRxP", "admitRxP", typeof(ulong),
                    _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null,
                    null, new string[] {}, new string[] {"0-4294967295"} );

        public static readonly AciPropertyMeta AdmitTotRxBMeta = new AciPropertyMeta("AdmitTotRxB", "admitTotRxB", typeof(ulong),
                    _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null,
                    null, new string[] {}, new string[] {"0-4294967295"} );

        public static readonly AciPropertyMeta AdmitTotRxPMeta = new AciPropertyMeta("AdmitTotRxP", "admitTotRxP", typeof(ulong),
                    _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null,
                    null, new string[] {}, new string[] {"0-4294967295"} );

        public static readonly AciPropertyMeta AdmitTotTxBMeta = new AciPropertyMeta("AdmitTotTxB", "admitTotTxB", typeof(ulong),
                    _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null,
                    null, new string[] {}, new string[] {"0-4294967295"} );

        public static readonly AciPropertyMeta AdmitTotTxPMeta = new AciPropertyMeta("AdmitTotTxP", "admitTotTxP", typeof(ulong),
                    _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null,
                    null, new string[] {}, new string[] {"0-4294967295"} );

        public static readonly AciPropertyMeta AdmitTxBMeta = new AciPropertyMeta("AdmitTxB", "admitTxB", typeof(ulong),
                    _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null,
                    null, new string[] {}, new string[] {"0-4294967295"} );

        public static readonly AciPropertyMeta AdmitTxPMeta = new AciPropertyMeta("AdmitTxP", "admitTxP", typeof(ulong),
                    _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null,
                    null, new string[] {}, new string[] {"0-4294967295"} );

        /// <summary>
        /// Timestamp pattern: a four-digit year, month 01-12, day 00-31, "T", hour 00-23, then
        /// minutes and seconds, an optional three-digit fraction and an optional offset. The offset
        /// is accepted only with a "+" sign.
        /// </summary>
        public static readonly AciPropertyMeta CreateTsMeta = new AciPropertyMeta("CreateTs", "createTs", typeof(string),
                    _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null,
                    "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?",
                    new string[] {}, new string[] {"0-4294967295"} );

        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string),
                    _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256,
                    null, new string[] {}, new string[] {"0-4294967295"} );

        public static readonly AciPropertyMeta DropRxBMeta = new AciPropertyMeta("DropRxB", "dropRxB", typeof(ulong),
                    _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null,
                    null, new string[] {}, new string[] {"0-4294967295"} );

        public static readonly AciPropertyMeta DropRxPMeta = new AciPropertyMeta("DropRxP", "dropRxP", typeof(ulong),
                    _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null,
                    null, new string[] {}, new string[] {"0-4294967295"} );

        public static readonly AciPropertyMeta DropTotRxBMeta = new AciPropertyMeta("DropTotRxB", "dropTotRxB", typeof(ulong),
                    _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null,
                    null, new string[] {}, new string[] {"0-4294967295"} );

        public static readonly AciPropertyMeta DropTotRxPMeta = new AciPropertyMeta("DropTotRxP", "dropTotRxP", typeof(ulong),
                    _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null,
                    null, new string[] {}, new string[] {"0-4294967295"} );

        public static readonly AciPropertyMeta DropTotTxBMeta = new AciPropertyMeta("DropTotTxB", "dropTotTxB", typeof(ulong),
                    _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null,
                    null, new string[] {}, new string[] {"0-4294967295"} );

        public static readonly AciPropertyMeta DropTotTxPMeta = new AciPropertyMeta("DropTotTxP", "dropTotTxP", typeof(ulong),
                    _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null,
                    null, new string[] {}, new string[] {"0-4294967295"} );

        public static readonly AciPropertyMeta DropTxBMeta = new AciPropertyMeta("DropTxB", "dropTxB", typeof(ulong),
                    _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null,
                    null, new string[] {}, new string[] {"0-4294967295"} );

        public static readonly AciPropertyMeta DropTxPMeta = new AciPropertyMeta("DropTxP", "dropTxP", typeof(ulong),
                    _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null,
                    null, new string[] {}, new string[] {"0-4294967295"} );

        /// <summary>
        /// Naming access marks filtEnt as one of the four rn parts. Its pattern allows 1 to 16
        /// letters, digits, "-", ".", ":" or "_", so "f1" passes while "" and "f/1" do not.
        /// </summary>
        public static readonly AciPropertyMeta FiltEntMeta = new AciPropertyMeta("FiltEnt", "filtEnt", typeof(string),
                    _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null,
                    "[\\-\\.:_a-zA-Z0-9]{1,16}",
                    new string[] {}, new string[] {"0-4294967295"} );

        /// <summary>
        /// Repeats the CreateTsMeta pattern verbatim. The same pattern text appears four times in
        /// this class, so a change must be made in each copy.
        /// </summary>
        public static readonly AciPropertyMeta FirstCollTsMeta = new AciPropertyMeta("FirstCollTs", "firstCollTs", typeof(string),
                    _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null,
                    "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?",
                    new string[] {}, new string[] {"0-4294967295"} );

        public static readonly AciPropertyMeta LastCollTsMeta = new AciPropertyMeta("LastCollTs", "lastCollTs", typeof(string),
                    _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null,
                    "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?",
                    new string[] {}, new string[] {"0-4294967295"} );

        /// <summary>
        /// Lists the values lcOwn is described as taking; LoadFromXml stores whatever text arrives
        /// without checking it against this list.
        /// </summary>
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string),
                    _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null,
                    null, new string[] {"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[] {"0-4294967295"} );

        /// <summary>
        /// A naming property whose value list holds only "defaultValue" and whose range entry
        /// differs from the one the other properties carry; the field itself remains a string.
        /// </summary>
        public static readonly AciPropertyMeta LocalNodeIdMeta = new AciPropertyMeta("LocalNodeId", "localNodeId", typeof(string),
                    _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null,
                    null, new string[] {"defaultValue"}, new string[] {"1-16000"} );

        /// <summary>
        /// Adds "never" to the allowed values alongside the timestamp pattern, so a modTs that does
        /// not match the pattern can still be a listed value.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string),
                    _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null,
                    "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?",
                    new string[] {"defaultValue", "never"}, new string[] {"0-4294967295"} );

        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string),
                    _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256,
                    null, new string[] {}, new string[] {"0-4294967295"} );

        public static readonly AciPropertyMeta RuleIdMeta = new AciPropertyMeta("RuleId", "ruleId", typeof(ulong),
                    _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null,
                    null, new string[] {}, new string[] {"0-4294967295"} );

        /// <summary>
        /// Described as a string with a "defaultValue" entry, matching the text field, unlike
        /// RuleIdMeta, which describes a ulong.
        /// </summary>
        public static readonly AciPropertyMeta RuleId2Meta = new AciPropertyMeta("RuleId2", "ruleId2", typeof(string),
                    _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null,
                    null, new string[] {"defaultValue"}, new string[] {"0-4294967295"} );

        /// <summary>
        /// Same pattern as FiltEntMeta: 1 to 16 characters. ruleName fills the first slot of the
        /// rn.
        /// </summary>
        public static readonly AciPropertyMeta RuleNameMeta = new AciPropertyMeta("RuleName", "ruleName", typeof(string),
                    _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null,
                    "[\\-\\.:_a-zA-Z0-9]{1,16}",
                    new string[] {}, new string[] {"0-4294967295"} );

        public static readonly AciPropertyMeta SeqNoMeta = new AciPropertyMeta("SeqNo", "seqNo", typeof(string),
                    _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null,
                    null, new string[] {"defaultValue"}, new string[] {"0-4294967295"} );

        /// <summary>
        /// The only ReadWrite entry. Its pattern allows up to three comma-separated words from
        /// created, modified and deleted, and it also matches the empty string, so both
        /// "created,modified" and "" fit.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string),
                    _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null,
                    "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}",
                    new string[] {}, new string[] {"0-4294967295"} );

        /// <summary>
        /// Unlike the naming patterns, {0,16} lets tenantName be empty; it is ReadOnly and is not
        /// part of the rn.
        /// </summary>
        public static readonly AciPropertyMeta TenantNameMeta = new AciPropertyMeta("TenantName", "tenantName", typeof(string),
                    _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null,
                    "[\\-\\.:_a-zA-Z0-9]{0,16}",
                    new string[] {}, new string[] {"0-4294967295"} );

        /// <summary>
        /// Naming property. The list gives the values described for the second rn slot, such as
        /// "epToEp", but LoadFromXml does not reject other text.
        /// </summary>
        public static readonly AciPropertyMeta TypeMeta = new AciPropertyMeta("Type", "type", typeof(string),
                    _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null,
                    null, new string[] {"anyToEp", "apDdEpgToEpg", "apEpgToEpg", "defaultValue", "epToAny", "epToEp", "epToEpg", "epToIp", "epgToEp", "epgToEpg", "epgToEpgDdEpToEp", "epgToIp", "expert", "fiveTuple", "ipToEp", "ipToEpg", "tnDdEpgToEpg", "unknown"}, new string[] {"0-4294967295"} );

        /// <summary>
        /// Static initializers run in textual order, so Meta must stay below every property meta it
        /// lists; placed above them, it would capture null entries. Its rn template names the same
        /// four properties, in the same order, that MakeRn formats.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("DbgFiveTuple", "dbgFiveTuple", "fiveTuple-r-{ruleName}-{type}-l-{localNodeId}-e-{filtEnt}",
                             _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly,
                            new string[] {}, new string[] {"admin", "tenant-connectivity-mgmt", "tenant-connectivity-util"}, new AciPropertyMeta[] { AdmitRxBMeta, AdmitRxPMeta, AdmitTotRxBMeta, AdmitTotRxPMeta, AdmitTotTxBMeta, AdmitTotTxPMeta, AdmitTxBMeta, AdmitTxPMeta, CreateTsMeta, DnMeta, DropRxBMeta, DropRxPMeta, DropTotRxBMeta, DropTotRxPMeta, DropTotTxBMeta, DropTotTxPMeta, DropTxBMeta, DropTxPMeta, FiltEntMeta, FirstCollTsMeta, LastCollTsMeta, LcOwnMeta, LocalNodeIdMeta, ModTsMeta, RnMeta, RuleIdMeta, RuleId2Meta, RuleNameMeta, SeqNoMeta, StatusMeta, TenantNameMeta, TypeMeta});

        /// <summary>
        /// The mask that MarkDirty assigns to dirtyMask0.
        /// </summary>
        private const uint FLD_MASK0 = 0xf;
    }
   
}
