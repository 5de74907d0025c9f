/*
 * Maps one XML element to a flat record and writes it back. The record holds unsigned 64-bit
 * counters, byte-sized values, a 32-bit sequence number and strings, all on a ManagedObject
 * subclass whose properties have getters only. LoadFromXml is the only code here that fills those
 * fields. It walks the element's attributes and converts each by name, keeping unknown or
 * unconvertible ones in xtraProperty, then builds nested elements through ClassFactory and loads
 * each one in turn. WriteXml emits the same attribute set, alphabetically, only when asked for all
 * properties, and leaves nested objects to childWriteXml. The static metadata fields describe each
 * attribute and are gathered into Meta, which must be initialized after them.
 */
using System;
using System.Text.RegularExpressions;
using System.Collections.Generic;
using System.Xml;
using System.Xml.XPath;
using System.Xml.Serialization;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel;

namespace Calranex.Aci
{
    using System;
    using System.Collections.Generic;
    using Calranex.Aci;
            using System.ComponentModel;
    
    /// <summary>
    /// Every counter starts at 0 and every string at null. Neither constructor sets them, and only
    /// LoadFromXml changes them, since the properties below have no setters.
    /// </summary>
    public class DbgFiveTupleRslt : ManagedObject
    {
        private string childAction;
        private ulong dropP;
        private ulong exssP;
        private string filtEnt;
        private string lcOwn;
        private string modTs;
        private string monPolDn;
        private byte percentDropP;
        private byte percentExssP;
        private byte percentTotDropP;
        private byte percentTotExssP;
        private ulong rxP;
        private uint seqNo;
        private string suspect;
        private ulong totDropP;
        private ulong totExssP;
        private ulong totRxP;
        private ulong totTxP;
        private string ts;
        private ulong txP;
        private string userName;
        /// <summary>
        /// Only MarkDirty uses this mask; 0xf has exactly the low four bits set.
        /// </summary>
        private const uint FLD_MASK0 = 0xf;
    
        public DbgFiveTupleRslt()
        {
        }
    
        /// <summary>
        /// Links the new object to pMo in both directions: first the parent reference is set on
        /// this object, then pMo adds it. A null pMo ends in an exception by the AddManagedObject
        /// call at the latest.
        /// </summary>
        public DbgFiveTupleRslt(Calranex.Aci.ManagedObject pMo)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
    
        public override void MarkDirty()
        {
            // Assigns rather than ORs, so afterwards dirtyMask0 holds exactly the four low bits,
            // whatever it held before.
            dirtyMask0 = FLD_MASK0;
        }
    
        /// <summary>
        /// Unlike the other getters this one is protected internal, yet WriteXml still emits the
        /// value as childAction and LoadFromXml reads it back.
        /// </summary>
        protected internal string ChildAction
        {
            get
            {
                return this.@childAction;
            }
        }
        /// <summary>
        /// Each counter getter returns what LoadFromXml last parsed for its attribute. A failed
        /// conversion leaves the field as it was, so a fresh object reports 0.
        /// </summary>
        public ulong DropP
        {
            get
            {
                return this.@dropP;
            }
        }
        public ulong ExssP
        {
            get
            {
                return this.@exssP;
            }
        }
        public string FiltEnt
        {
            get
            {
                return this.@filtEnt;
            }
        }
        public string LcOwn
        {
            get
            {
                return this.@lcOwn;
            }
        }
        public string ModTs
        {
            get
            {
                return this.@modTs;
            }
        }
        public string MonPolDn
        {
            get
            {
                return this.@monPolDn;
            }
        }
        /// <summary>
        /// The four byte-sized values hold 0 to 255, the range XmlConvert.ToByte enforces on load;
        /// nothing here narrows it further.
        /// </summary>
        public byte PercentDropP
        {
            get
            {
                return this.@percentDropP;
            }
        }
        public byte PercentExssP
        {
            get
            {
                return this.@percentExssP;
            }
        }
        public byte PercentTotDropP
        {
            get
            {
                return this.@percentTotDropP;
            }
        }
        public byte PercentTotExssP
        {
            get
            {
                return this.@percentTotExssP;
            }
        }
        public ulong RxP
        {
            get
            {
                return this.@rxP;
            }
        }
        public uint SeqNo
        {
            get
            {
                return this.@seqNo;
            }
        }
        public string Suspect
        {
            get
            {
                return this.@suspect;
            }
        }
        public ulong TotDropP
        {
            get
            {
                return this.@totDropP;
            }
        }
        public ulong TotExssP
        {
            get
            {
                return this.@totExssP;
            }
        }
        public ulong TotRxP
        {
            get
            {
                return this.@totRxP;
            }
        }
        public ulong TotTxP
        {
            get
            {
                return this.@totTxP;
            }
        }
        public string Ts
        {
            get
            {
                return this.@ts;
            }
        }
        public ulong TxP
        {
            get
            {
                return this.@txP;
            }
        }
        public string UserName
        {
            get
            {
                return this.@userName;
            }
        }
        /// <summary>
        /// Appends with no duplicate check, and unlike the parent-taking constructor it does not
        /// set the child's parent reference. The cast throws InvalidCastException when mo is not an
        /// AciBase.
        /// </summary>
        public void AddChild(Calranex.Aci.ManagedObject mo)
        {
            this.child.Add((AciBase)mo);
        }
    
        /// <summary>
        /// Uses dbgFiveTupleRslt as the element name, the same XML name Meta records for this
        /// class.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "dbgFiveTupleRslt", option);
        }
        /// <summary>
        /// With Dirty on an object that is not dirty, nothing is written. Otherwise the element is
        /// opened and closed and childWriteXml runs. Attributes appear only for All, because every
        /// attribute test below is option == All, so Dirty or any other option yields an element
        /// carrying only its children.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            if (option == WriteXmlOption.Dirty && ! IsDirty())
                return;
              w.WriteStartElement(localName);
            if (option == WriteXmlOption.All)
            {
                  // Attributes go out alphabetically by name, matching the order of Meta's
                  // property list plus childAction. Strings are written as they stand, without
                  // checking the patterns in the metadata below.
                  w.WriteAttributeString("childAction", this.@childAction);
            }
            if (option == WriteXmlOption.All)
            {
                  // dn is written before rn, so when LoadFromXml reads this output back, dn is
                  // already set by the time its rn case runs.
                  w.WriteAttributeString("dn", this.@dn);
            }
            if (option == WriteXmlOption.All)
            {
                  // XmlConvert.ToString uses the invariant culture, so 1234567 is written with no
                  // group separators and parses back through XmlConvert.ToUInt64.
                  w.WriteAttributeString("dropP", System.Xml.XmlConvert.ToString(this.@dropP));
            }
            if (option == WriteXmlOption.All)
            {
                  w.WriteAttributeString("exssP", System.Xml.XmlConvert.ToString(this.@exssP));
            }
            if (option == WriteXmlOption.All)
            {
                  w.WriteAttributeString("filtEnt", this.@filtEnt);
            }
            if (option == WriteXmlOption.All)
            {
                  w.WriteAttributeString("lcOwn", this.@lcOwn);
            }
            if (option == WriteXmlOption.All)
            {
                  w.WriteAttributeString("modTs", this.@modTs);
            }
            if (option == WriteXmlOption.All)
            {
                  w.WriteAttributeString("monPolDn", this.@monPolDn);
            }
            if (option == WriteXmlOption.All)
            {
                  w.WriteAttributeString("percentDropP", System.Xml.XmlConvert.ToString(this.@percentDropP));
            }
            if (option == WriteXmlOption.All)
            {
                  w.WriteAttributeString("percentExssP", System.Xml.XmlConvert.ToString(this.@percentExssP));
            }
            if (option == WriteXmlOption.All)
            {
                  w.WriteAttributeString("percentTotDropP", System.Xml.XmlConvert.ToString(this.@percentTotDropP));
            }
            if (option == WriteXmlOption.All)
            {
                  w.WriteAttributeString("percentTotExssP", System.Xml.XmlConvert.ToString(this.@percentTotExssP));
            }
            if (option == WriteXmlOption.All)
            {
                  // When rn is empty and dn is not, the written rn is derived from dn, and the rn
                  // field is not changed. The pattern counts square brackets with a balancing
                  // group and accepts a slash only at depth zero, so the greedy match stops at the
                  // last slash outside brackets. For example, dn "top/mid/leaf-[x/y]" gives
                  // "leaf-[x/y]", not "y]". A dn with no such slash does not match, so the whole
                  // dn is written.
                  w.WriteAttributeString("rn", (String.IsNullOrEmpty(this.@rn) && !String.IsNullOrEmpty(this.@dn)) ? Regex.Replace(this.@dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.@rn);
            }
            if (option == WriteXmlOption.All)
            {
                  w.WriteAttributeString("rxP", System.Xml.XmlConvert.ToString(this.@rxP));
            }
            if (option == WriteXmlOption.All)
            {
                  w.WriteAttributeString("seqNo", System.Xml.XmlConvert.ToString(this.@seqNo));
            }
            if (option == WriteXmlOption.All)
            {
                  w.WriteAttributeString("status", this.@status);
            }
            if (option == WriteXmlOption.All)
            {
                  w.WriteAttributeString("suspect", this.@suspect);
            }
            if (option == WriteXmlOption.All)
            {
                  w.WriteAttributeString("totDropP", System.Xml.XmlConvert.ToString(this.@totDropP));
            }
            if (option == WriteXmlOption.All)
            {
                  w.WriteAttributeString("totExssP", System.Xml.XmlConvert.ToString(this.@totExssP));
            }
            if (option == WriteXmlOption.All)
            {
                  w.WriteAttributeString("totRxP", System.Xml.XmlConvert.ToString(this.@totRxP));
            }
            if (option == WriteXmlOption.All)
            {
                  w.WriteAttributeString("totTxP", System.Xml.XmlConvert.ToString(this.@totTxP));
            }
            if (option == WriteXmlOption.All)
            {
                  w.WriteAttributeString("ts", this.@ts);
            }
            if (option == WriteXmlOption.All)
            {
                  w.WriteAttributeString("txP", System.Xml.XmlConvert.ToString(this.@txP));
            }
            if (option == WriteXmlOption.All)
            {
                  w.WriteAttributeString("userName", this.@userName);
            }
              // Children come after every attribute because XmlWriter throws
              // InvalidOperationException for an attribute once element content has started. Any
              // new attribute must stay above this call.
              childWriteXml(w, option);
              w.WriteEndElement();
        }
        public override void LoadFromXml(System.Xml.XmlReader r, AciHandle Acihandle = null)
        {
            // Captured before the attribute loop because IsEmptyElement is false while the reader
            // sits on an attribute. Checking later would treat a self-closing element as having
            // content, and the read loop would consume sibling nodes and the parent's end tag.
            bool empty = r.IsEmptyElement;
            // The same handle is passed on to every nested object loaded below.
            SetHandle(Acihandle);
            while (r.MoveToNextAttribute())
            {
                // The try is per attribute, so a bad value costs only that attribute and the loop
                // continues with the next.
                try
                {
                    switch (r.Name)
                    {
                    case "childAction":
                        this.@childAction = (string) r.Value;
                        break;
                    case "dn":
                        this.@dn = (string) r.Value;
                        break;
                    case "dropP":
                        // XmlConvert.ToUInt64 throws OverflowException on "-1" and FormatException
                        // on "12a"; either goes to the catch, and the field keeps its previous
                        // value.
                        this.@dropP = System.Xml.XmlConvert.ToUInt64(r.Value);
                        break;
                    case "exssP":
                        this.@exssP = System.Xml.XmlConvert.ToUInt64(r.Value);
                        break;
                    case "filtEnt":
                        this.@filtEnt = (string) r.Value;
                        break;
                    case "lcOwn":
                        this.@lcOwn = (string) r.Value;
                        break;
                    case "modTs":
                        this.@modTs = (string) r.Value;
                        break;
                    case "monPolDn":
                        this.@monPolDn = (string) r.Value;
                        break;
                    case "percentDropP":
                        // XmlConvert.ToByte accepts 0 to 255, so "300" throws OverflowException.
                        // The text then lands in xtraProperty under the key Utils.FirstCharUpper
                        // makes from the name, while the field keeps its prior value.
                        this.@percentDropP = System.Xml.XmlConvert.ToByte(r.Value);
                        break;
                    case "percentExssP":
                        this.@percentExssP = System.Xml.XmlConvert.ToByte(r.Value);
                        break;
                    case "percentTotDropP":
                        this.@percentTotDropP = System.Xml.XmlConvert.ToByte(r.Value);
                        break;
                    case "percentTotExssP":
                        this.@percentTotExssP = System.Xml.XmlConvert.ToByte(r.Value);
                        break;
                    case "rn":
                        // An empty rn falls back to the last path segment of dn, which only works
                        // if the dn attribute came earlier in the element. The pattern strips
                        // everything up to the final slash, so "uni/a/fiveTuple-u1" gives
                        // "fiveTuple-u1". If dn has not been read yet, rn stays empty.
                        this.@rn = (String.IsNullOrEmpty(r.Value) && !String.IsNullOrEmpty(this.@dn)) ? Regex.Replace(this.@dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                        break;
                    case "rxP":
                        this.@rxP = System.Xml.XmlConvert.ToUInt64(r.Value);
                        break;
                    case "seqNo":
                        this.@seqNo = System.Xml.XmlConvert.ToUInt32(r.Value);
                        break;
                    case "status":
                        this.@status = (string) r.Value;
                        break;
                    case "suspect":
                        this.@suspect = (string) r.Value;
                        break;
                    case "totDropP":
                        this.@totDropP = System.Xml.XmlConvert.ToUInt64(r.Value);
                        break;
                    case "totExssP":
                        this.@totExssP = System.Xml.XmlConvert.ToUInt64(r.Value);
                        break;
                    case "totRxP":
                        this.@totRxP = System.Xml.XmlConvert.ToUInt64(r.Value);
                        break;
                    case "totTxP":
                        this.@totTxP = System.Xml.XmlConvert.ToUInt64(r.Value);
                        break;
                    case "ts":
                        this.@ts = (string) r.Value;
                        break;
                    case "txP":
                        this.@txP = System.Xml.XmlConvert.ToUInt64(r.Value);
                        break;
                    case "userName":
                        this.@userName = (string) r.Value;
                        break;
                    default:
                        // Attributes this class does not know are stored, not dropped. If Add
                        // throws, the catch stores the value instead.
                        xtraProperty.Add(Utils.FirstCharUpper (r.Name), r.Value); break;
                    }
                }
                catch(Exception)
                {
                    // Handles both failed conversions and a failing Add by storing the raw text
                    // through the indexer under the same key.
                    xtraProperty[Utils.FirstCharUpper (r.Name)] = r.Value;
                }
            }
            // A self-closing element has no children, so the method returns with the reader still
            // on the last attribute.
            if (empty) return;
            // Only Element and EndElement nodes are acted on, so text, comments and whitespace are
            // skipped. If input ends first, Read returns false and the method returns without
            // error.
            while (r.Read())
            {
                // Treated as this element's own end tag. That holds only if each nested
                // LoadFromXml has consumed its input through its own end tag before returning.
                if (r.NodeType == (System.Xml.XmlNodeType) XmlNodeType.EndElement)
                {
                    return;
                }
                if (r.NodeType == (System.Xml.XmlNodeType) XmlNodeType.Element)
                {
                    // The element name selects the class through ClassFactory. The object joins
                    // child before it loads, so it stays in the list even if its load throws, and
                    // that exception is not caught here.
                    AciBase ab = ( AciBase) (ClassFactory.CreateObject(r.Name));
                    child.Add(ab);
                    ab.LoadFromXml(r, Acihandle);
                }
            }
        }
            /// <summary>
            /// Builds the relative name from userName, the naming property. For example, "u1" gives
            /// "fiveTuple-u1", the form of Meta's "fiveTuple-{userName}" template, and a null
            /// userName gives "fiveTuple-".
            /// </summary>
            public override string MakeRn()
        {
    return string.Format ("fiveTuple-{0}", userName);
        }
        /// <summary>
        /// Returns the literal "None" whatever the object's state; neither dn nor a parent is
        /// consulted.
        /// </summary>
        public string MakePDn()
        {
    return string.Format ("None");
        }
    
        /// <summary>
        /// Holds the same three names as the privilege list passed to Meta, but as a separate,
        /// non-readonly array, so its reference and elements can change without affecting Meta.
        /// </summary>
        public static string[] AccessPrivilege = new string[] {"admin","tenant-connectivity-mgmt","tenant-connectivity-util"};
        /// <summary>
        /// Each AciPropertyMeta pairs a property name with its XML attribute name, .NET type and
        /// access kind. Next come a numeric pair, which is 0 and 256 for Dn, MonPolDn and Rn and
        /// null elsewhere, then a pattern string or null, then a string list.
        /// </summary>
        public static readonly Calranex.Aci.AciPropertyMeta DnMeta = new Calranex.Aci.AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, Calranex.Aci.AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
    
        public static readonly Calranex.Aci.AciPropertyMeta DropPMeta = new Calranex.Aci.AciPropertyMeta("DropP", "dropP", typeof(ulong), _VersionMeta.Version102j, Calranex.Aci.AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
    
        public static readonly Calranex.Aci.AciPropertyMeta ExssPMeta = new Calranex.Aci.AciPropertyMeta("ExssP", "exssP", typeof(ulong), _VersionMeta.Version102j, Calranex.Aci.AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
    
        /// <summary>
        /// The pattern allows up to 16 letters, digits, hyphens, dots, colons or underscores,
        /// including none.
        /// </summary>
        public static readonly Calranex.Aci.AciPropertyMeta FiltEntMeta = new Calranex.Aci.AciPropertyMeta("FiltEnt", "filtEnt", typeof(string), _VersionMeta.Version102j, Calranex.Aci.AciPropertyMeta.AccessType.ReadOnly, null, null, @"[\-\.:_a-zA-Z0-9]{0,16}", new string[] {}, new string[] {"0-4294967295"});
    
        /// <summary>
        /// LoadFromXml does not compare incoming lcOwn text against this list.
        /// </summary>
        public static readonly Calranex.Aci.AciPropertyMeta LcOwnMeta = new Calranex.Aci.AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, Calranex.Aci.AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue","implicit","local","policy","replica","resolveOnBehalf"}, new string[] {"0-4294967295"});
    
        /// <summary>
        /// The pattern describes a four-digit year, month 01 to 12, a two-digit day up to 31, then
        /// T, hour 00 to 23, and minutes and seconds 00 to 59. An optional three-digit fraction and
        /// an optional +hh:mm offset may follow; Ts uses the same pattern.
        /// </summary>
        public static readonly Calranex.Aci.AciPropertyMeta ModTsMeta = new Calranex.Aci.AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, Calranex.Aci.AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue","never"}, new string[] {"0-4294967295"});
    
        public static readonly Calranex.Aci.AciPropertyMeta MonPolDnMeta = new Calranex.Aci.AciPropertyMeta("MonPolDn", "monPolDn", typeof(string), _VersionMeta.Version102j, Calranex.Aci.AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
    
        public static readonly Calranex.Aci.AciPropertyMeta PercentDropPMeta = new Calranex.Aci.AciPropertyMeta("PercentDropP", "percentDropP", typeof(byte), _VersionMeta.Version102j, Calranex.Aci.AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
    
        public static readonly Calranex.Aci.AciPropertyMeta PercentExssPMeta = new Calranex.Aci.AciPropertyMeta("PercentExssP", "percentExssP", typeof(byte), _VersionMeta.Version102j, Calranex.Aci.AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
    
        public static readonly Calranex.Aci.AciPropertyMeta PercentTotDropPMeta = new Calranex.Aci.AciPropertyMeta("PercentTotDropP", "percentTotDropP", typeof(byte), _VersionMeta.Version102j, Calranex.Aci.AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
    
        public static readonly Calranex.Aci.AciPropertyMeta PercentTotExssPMeta = new Calranex.Aci.AciPropertyMeta("PercentTotExssP", "percentTotExssP", typeof(byte), _VersionMeta.Version102j, Calranex.Aci.AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
    
        public static readonly Calranex.Aci.AciPropertyMeta RnMeta = new Calranex.Aci.AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, Calranex.Aci.AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
    
        public static readonly Calranex.Aci.AciPropertyMeta RxPMeta = new Calranex.Aci.AciPropertyMeta("RxP", "rxP", typeof(ulong), _VersionMeta.Version102j, Calranex.Aci.AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
    
        /// <summary>
        /// SeqNo and Status are the only properties marked ReadWrite, UserName is the Naming one,
        /// and the rest are ReadOnly.
        /// </summary>
        public static readonly Calranex.Aci.AciPropertyMeta SeqNoMeta = new Calranex.Aci.AciPropertyMeta("SeqNo", "seqNo", typeof(uint), _VersionMeta.Version102j, Calranex.Aci.AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {}, new string[] {"0-4294967295"});
    
        /// <summary>
        /// The pattern takes up to three of created, modified and deleted joined by commas, such as
        /// "created,modified"; every part is optional.
        /// </summary>
        public static readonly Calranex.Aci.AciPropertyMeta StatusMeta = new Calranex.Aci.AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, Calranex.Aci.AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});
    
        public static readonly Calranex.Aci.AciPropertyMeta SuspectMeta = new Calranex.Aci.AciPropertyMeta("Suspect", "suspect", typeof(string), _VersionMeta.Version102j, Calranex.Aci.AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue","false","no","true","yes"}, new string[] {"0-4294967295"});
    
        public static readonly Calranex.Aci.AciPropertyMeta TotDropPMeta = new Calranex.Aci.AciPropertyMeta("TotDropP", "totDropP", typeof(ulong), _VersionMeta.Version102j, Calranex.Aci.AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
    
        public static readonly Calranex.Aci.AciPropertyMeta TotExssPMeta = new Calranex.Aci.AciPropertyMeta("TotExssP", "totExssP", typeof(ulong), _VersionMeta.Version102j, Calranex.Aci.AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
    
        public static readonly Calranex.Aci.AciPropertyMeta TotRxPMeta = new Calranex.Aci.AciPropertyMeta("TotRxP", "totRxP", typeof(ulong), _VersionMeta.Version102j, Calranex.Aci.AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
    
        public static readonly Calranex.Aci.AciPropertyMeta TotTxPMeta = new Calranex.Aci.AciPropertyMeta("TotTxP", "totTxP", typeof(ulong), _VersionMeta.Version102j, Calranex.Aci.AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
    
        public static readonly Calranex.Aci.AciPropertyMeta TsMeta = new Calranex.Aci.AciPropertyMeta("Ts", "ts", typeof(string), _VersionMeta.Version102j, Calranex.Aci.AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[] {"0-4294967295"});
    
        public static readonly Calranex.Aci.AciPropertyMeta TxPMeta = new Calranex.Aci.AciPropertyMeta("TxP", "txP", typeof(ulong), _VersionMeta.Version102j, Calranex.Aci.AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
    
        /// <summary>
        /// As the naming property, userName fills MakeRn and the Meta template; its pattern asks
        /// for 1 to 16 of the characters FiltEnt allows.
        /// </summary>
        public static readonly Calranex.Aci.AciPropertyMeta UserNameMeta = new Calranex.Aci.AciPropertyMeta("UserName", "userName", typeof(string), _VersionMeta.Version102j, Calranex.Aci.AciPropertyMeta.AccessType.Naming, null, null, @"[\-\.:_a-zA-Z0-9]{1,16}", new string[] {}, new string[] {"0-4294967295"});
    
        /// <summary>
        /// Static initializers run in textual order, so Meta must stay below every metadata field
        /// it lists; placed above them, it would capture null entries. It lists 23 properties
        /// alphabetically, without childAction.
        /// </summary>
        public static readonly Calranex.Aci.AciMoMeta Meta = new Calranex.Aci.AciMoMeta("DbgFiveTupleRslt", "dbgFiveTupleRslt", "fiveTuple-{userName}", _VersionMeta.Version102j, Calranex.Aci.AciMoMeta.AccessType.OutputOnly, new string[] {"FaultCounts","FaultInst","HealthInst"}, new string[] {"admin","tenant-connectivity-mgmt","tenant-connectivity-util"}, new Calranex.Aci.AciPropertyMeta[] {DnMeta, DropPMeta, ExssPMeta, FiltEntMeta, LcOwnMeta, ModTsMeta, MonPolDnMeta, PercentDropPMeta, PercentExssPMeta, PercentTotDropPMeta, PercentTotExssPMeta, RnMeta, RxPMeta, SeqNoMeta, StatusMeta, SuspectMeta, TotDropPMeta, TotExssPMeta, TotRxPMeta, TotTxPMeta, TsMeta, TxPMeta, UserNameMeta});
    
        static Dictionary<string, int> propertyIndex;
    }
}
