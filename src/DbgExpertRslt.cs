/*
 * Models one output-only result record as a managed object whose counters, percentages, timestamps
 * and names pass to and from XML. LoadFromXml fills the private fields from a dbgExpertRslt
 * element's attributes and puts unknown or unparsable ones into xtraProperty. It then builds each
 * child element through ClassFactory, and WriteXml writes the same attributes back followed by
 * children. MakeRn and the static Meta descriptors give the naming rule, expertRslt- followed by
 * userName, and each property's type, access and format. MarkDirty sets the shared dirty mask, and
 * Dirty-mode WriteXml writes only when IsDirty reports true.
 */
using System;
using System.Xml;
using System.Text.RegularExpressions;

namespace Calranex.Aci
{
    /// <summary>
    /// No setters exist, so every instance field other than the child list changes only through
    /// LoadFromXml.
    /// </summary>
    public class DbgExpertRslt : ManagedObject
    {
        /// <summary>
        /// Builds a detached instance with strings null and numbers zero, and no parent link.
        /// </summary>
        public DbgExpertRslt()
        {
        }

        public DbgExpertRslt(ManagedObject pMo)
        {
            // The back-reference is set first and then the parent registers this object, so both
            // directions are linked once the constructor returns.
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        public override void MarkDirty()
        {
            // The mask is assigned, not OR-ed: 0xF sets the four low bits at once, whatever was
            // set before.
            dirtyMask0 = FLD_MASK0;
        }

        protected internal string ChildAction { get { return childAction; } }
        
        public ulong DropP { get { return dropP; } }
        
        public ulong ExssP { get { return exssP; } }
        
        public string FiltEnt { get { return filtEnt; } }
        
        public string LcOwn { get { return lcOwn; } }
        
        public string ModTs { get { return modTs; } }
        
        public string MonPolDn { get { return monPolDn; } }
        
        /// <summary>
        /// Percentages are bytes, so a loaded value such as 300 or -1 fails XmlConvert.ToByte and
        /// goes to xtraProperty instead, leaving this field at its earlier value.
        /// </summary>
        public byte PercentDropP { get { return percentDropP; } }
        
        public byte PercentExssP { get { return percentExssP; } }
        
        public byte PercentTotDropP { get { return percentTotDropP; } }
        
        public byte PercentTotExssP { get { return percentTotExssP; } }
        
        public ulong RxP { get { return rxP; } }
        
        public uint SeqNo { get { return seqNo; } }
        
        public string Suspect { get { return suspect; } }
        
        public ulong TotDropP { get { return totDropP; } }
        
        public ulong TotExssP { get { return totExssP; } }
        
        public ulong TotRxP { get { return totRxP; } }
        
        public ulong TotTxP { get { return totTxP; } }
        
        public string Ts { get { return ts; } }
        
        public ulong TxP { get { return txP; } }
        
        public string UserName { get { return userName; } }

        /// <summary>
        /// Appends to the same child list that LoadFromXml fills; no null or duplicate check is
        /// made.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            child.Add(mo);
        }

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
        /// Binary 1111, the four low bits; MarkDirty copies it into dirtyMask0.
        /// </summary>
        private const uint FLD_MASK0 = (uint)0xFu;

        /// <summary>
        /// Holds the same three names as the privilege list in Meta below; they are separate
        /// arrays, so a change to one must be repeated in the other.
        /// </summary>
        public static string[] AccessPrivilege =
        {
"admin",
"tenant-connectivity-mgmt",
"tenant-connectivity-util",
        };


        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            // The element name dbgExpertRslt is the same XML name given to Meta.
            WriteXml(w, "dbgExpertRslt", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // In Dirty mode a clean object writes nothing at all, not even an empty element.
            if (option == WriteXmlOption.Dirty && !IsDirty())
                return;
            // Each attribute below is guarded by option == All, so Dirty mode on a dirty object
            // yields only this element wrapping whatever childWriteXml writes.
            w.WriteStartElement(localName);
            if (option == WriteXmlOption.All) w.WriteAttributeString("childAction", childAction);
            if (option == WriteXmlOption.All) w.WriteAttributeString("dn", dn);
            // Numbers go through XmlConvert for culture-independent text, so a dropP of 1234567 is
            // written as 1234567 with no group separators.
            if (option == WriteXmlOption.All) w.WriteAttributeString("dropP", XmlConvert.ToString(dropP));
            if (option == WriteXmlOption.All) w.WriteAttributeString("exssP", XmlConvert.ToString(exssP));
            if (option == WriteXmlOption.All) w.WriteAttributeString("filtEnt", filtEnt);
            if (option == WriteXmlOption.All) w.WriteAttributeString("lcOwn", lcOwn);
            if (option == WriteXmlOption.All) w.WriteAttributeString("modTs", modTs);
            if (option == WriteXmlOption.All) w.WriteAttributeString("monPolDn", monPolDn);
            if (option == WriteXmlOption.All) w.WriteAttributeString("percentDropP", XmlConvert.ToString(percentDropP));
            if (option == WriteXmlOption.All) w.WriteAttributeString("percentExssP", XmlConvert.ToString(percentExssP));
            if (option == WriteXmlOption.All) w.WriteAttributeString("percentTotDropP", XmlConvert.ToString(percentTotDropP));
            if (option == WriteXmlOption.All) w.WriteAttributeString("percentTotExssP", XmlConvert.ToString(percentTotExssP));
            // When rn is empty, it is cut from dn. The pattern takes the longest prefix ending in
            // a slash at bracket depth zero, using a balancing group d that is pushed on [ and
            // popped on ]. For uni/tn-a/expertRslt-[x/y], the slash inside the brackets is at
            // depth one and is rejected, so uni/tn-a/ is removed and expertRslt-[x/y] remains.
            if (option == WriteXmlOption.All) w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            if (option == WriteXmlOption.All) w.WriteAttributeString("rxP", XmlConvert.ToString(rxP));
            if (option == WriteXmlOption.All) w.WriteAttributeString("seqNo", XmlConvert.ToString(seqNo));
            // status has no field here and comes from shared state that LoadFromXml also sets.
            if (option == WriteXmlOption.All) w.WriteAttributeString("status", status);
            if (option == WriteXmlOption.All) w.WriteAttributeString("suspect", suspect);
            if (option == WriteXmlOption.All) w.WriteAttributeString("totDropP", XmlConvert.ToString(totDropP));
            if (option == WriteXmlOption.All) w.WriteAttributeString("totExssP", XmlConvert.ToString(totExssP));
            if (option == WriteXmlOption.All) w.WriteAttributeString("totRxP", XmlConvert.ToString(totRxP));
            if (option == WriteXmlOption.All) w.WriteAttributeString("totTxP", XmlConvert.ToString(totTxP));
            if (option == WriteXmlOption.All) w.WriteAttributeString("ts", ts);
            if (option == WriteXmlOption.All) w.WriteAttributeString("txP", XmlConvert.ToString(txP));
            if (option == WriteXmlOption.All) w.WriteAttributeString("userName", userName);
            // Children must follow all attributes, because an XmlWriter cannot add attributes once
            // child content has started.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Read before walking the attributes, since it describes the element node and the
            // reader sits on an attribute afterwards.
            bool isEmpty = r.IsEmptyElement;
            // The same handle is also passed to every child load below.
            SetHandle(Acihandle);
            while (r.MoveToNextAttribute())
            {
                try
                {
                    // Names match case-sensitively; each known attribute parses into its own
                    // field.
                    switch (r.Name)
                    {

                        case "childAction": this.childAction = (r.Value); break;
                        case "dn": dn = (r.Value); break;
                        case "dropP": dropP = (XmlConvert.ToUInt64(r.Value)); break;
                        case "exssP": exssP = (XmlConvert.ToUInt64(r.Value)); break;
                        case "filtEnt": filtEnt = (r.Value); break;
                        case "lcOwn": lcOwn = (r.Value); break;
                        case "modTs": modTs = (r.Value); break;
                        case "monPolDn": monPolDn = (r.Value); break;
                        case "percentDropP": percentDropP = (XmlConvert.ToByte(r.Value)); break;
                        case "percentExssP": percentExssP = (XmlConvert.ToByte(r.Value)); break;
                        case "percentTotDropP": percentTotDropP = (XmlConvert.ToByte(r.Value)); break;
                        case "percentTotExssP": percentTotExssP = (XmlConvert.ToByte(r.Value)); break;
                        // Deriving from dn works only if dn came earlier among the attributes; if
                        // rn comes first, an empty rn stays empty.
                        case "rn": rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value; break;
                        case "rxP": rxP = (XmlConvert.ToUInt64(r.Value)); break;
                        case "seqNo": seqNo = (XmlConvert.ToUInt32(r.Value)); break;
                        case "status": status = (r.Value); break;
                        case "suspect": suspect = (r.Value); break;
                        case "totDropP": totDropP = (XmlConvert.ToUInt64(r.Value)); break;
                        case "totExssP": totExssP = (XmlConvert.ToUInt64(r.Value)); break;
                        case "totRxP": totRxP = (XmlConvert.ToUInt64(r.Value)); break;
                        case "totTxP": totTxP = (XmlConvert.ToUInt64(r.Value)); break;
                        case "ts": ts = (r.Value); break;
                        case "txP": txP = (XmlConvert.ToUInt64(r.Value)); break;
                        case "userName": userName = (r.Value); break;
                        // Unknown attributes go to xtraProperty under a first-letter-uppercased
                        // key, so "fooBar" is stored as "FooBar".
                        default: xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value); break;
                    }
                }
                catch
                {
                    // Any parse or Add failure ends here, and the raw text is stored by indexer
                    // assignment under the uppercased key while the typed field keeps its old
                    // value. For example, seqNo="abc" leaves seqNo unchanged and stores abc under
                    // SeqNo.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // A self-closing element has no content or end tag, so reading on would consume the
            // parent's nodes.
            if (isEmpty) return;

            // Each child's LoadFromXml must leave the reader at that child's own end, so the first
            // EndElement seen here closes this element.
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement)
                    break;
                // Text, whitespace and comments between children are skipped.
                if (r.NodeType != XmlNodeType.Element)
                    continue;
                // The child's type is chosen by element name, and the child joins the list before
                // its own attributes are loaded.
                AciBase childItem = ClassFactory.CreateObject(r.Name);
                child.Add(childItem);
                childItem.LoadFromXml(r, Acihandle);
            }
        }
        public override string MakeRn()
        {
// Follows the expertRslt-{userName} template in Meta: a userName of u1 gives expertRslt-u1, and a
// null one gives expertRslt-.
string retRn = string.Format("expertRslt-{0}"
,userName);
return retRn;
        }
        public string MakePDn()
        {
// The format string has no placeholders and gets no arguments, so the result is always the literal
// None.
string parentDnFormat = "None"
;
string retRn = string.Format(parentDnFormat

);
return retRn; 
        }

        /// <summary>
        /// Each descriptor pairs a getter name with its XML attribute name, CLR type and access
        /// kind; Dn, MonPolDn and Rn pass 0 and 256 where the others pass null.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta DropPMeta = new AciPropertyMeta("DropP", "dropP", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta ExssPMeta = new AciPropertyMeta("ExssP", "exssP", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        /// <summary>
        /// The FiltEnt pattern allows 0 to 16 letters, digits or - . : _ characters, whereas
        /// UserName's pattern below requires at least one.
        /// </summary>
        public static readonly AciPropertyMeta FiltEntMeta = new AciPropertyMeta("FiltEnt", "filtEnt", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"[\-\.:_a-zA-Z0-9]{0,16}", new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf", }, new string[] { "0-4294967295" });
        /// <summary>
        /// The pattern expects a four-digit year, month 01–12, day 00–31, hour 00–23, minutes and
        /// seconds, an optional three-digit fraction and an optional +hh:mm offset; the listed
        /// values also allow never.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never", }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta PercentDropPMeta = new AciPropertyMeta("PercentDropP", "percentDropP", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta PercentExssPMeta = new AciPropertyMeta("PercentExssP", "percentExssP", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta PercentTotDropPMeta = new AciPropertyMeta("PercentTotDropP", "percentTotDropP", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta PercentTotExssPMeta = new AciPropertyMeta("PercentTotExssP", "percentTotExssP", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta RxPMeta = new AciPropertyMeta("RxP", "rxP", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        /// <summary>
        /// SeqNo and Status are the only ReadWrite entries; all the others are ReadOnly except
        /// UserName.
        /// </summary>
        public static readonly AciPropertyMeta SeqNoMeta = new AciPropertyMeta("SeqNo", "seqNo", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        /// <summary>
        /// Accepts up to three comma-separated words from created, modified and deleted, for
        /// example created,modified; an empty string also matches.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta SuspectMeta = new AciPropertyMeta("Suspect", "suspect", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "false", "no", "true", "yes", }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta TotDropPMeta = new AciPropertyMeta("TotDropP", "totDropP", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta TotExssPMeta = new AciPropertyMeta("TotExssP", "totExssP", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta TotRxPMeta = new AciPropertyMeta("TotRxP", "totRxP", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta TotTxPMeta = new AciPropertyMeta("TotTxP", "totTxP", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta TsMeta = new AciPropertyMeta("Ts", "ts", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta TxPMeta = new AciPropertyMeta("TxP", "txP", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        /// <summary>
        /// UserName is the only Naming property and the only placeholder in Meta's rn template.
        /// </summary>
        public static readonly AciPropertyMeta UserNameMeta = new AciPropertyMeta("UserName", "userName", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, @"[\-\.:_a-zA-Z0-9]{1,16}", new string[] { }, new string[] { "0-4294967295" });

        /// <summary>
        /// Binds the class and XML names, the rn template, OutputOnly access, three other class
        /// names, the privilege list and all 23 property descriptors, which are ordered
        /// alphabetically by XML name.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("DbgExpertRslt", "dbgExpertRslt", "expertRslt-{userName}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new[] { "FaultCounts", "FaultInst", "HealthInst", }, new[] { "admin", "tenant-connectivity-mgmt", "tenant-connectivity-util", }, new AciPropertyMeta[] { DnMeta, DropPMeta, ExssPMeta, FiltEntMeta, LcOwnMeta, ModTsMeta, MonPolDnMeta, PercentDropPMeta, PercentExssPMeta, PercentTotDropPMeta, PercentTotExssPMeta, RnMeta, RxPMeta, SeqNoMeta, StatusMeta, SuspectMeta, TotDropPMeta, TotExssPMeta, TotRxPMeta, TotTxPMeta, TsMeta, TxPMeta, UserNameMeta });
    }

}
