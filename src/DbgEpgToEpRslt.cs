/*
 * Represents one XML-mapped record whose values are filled in from XML and read back through
 * get-only properties: byte, 32-bit and 64-bit counters plus string fields, three of which (src,
 * dst, filtEnt) make up its relative name. LoadFromXml copies the attributes of the current
 * element into fields, keeps unknown or unparsable attributes in xtraProperty, and then builds
 * child objects recursively through ClassFactory. WriteXml reverses this, writing every field as
 * an attribute before the children. The dn, rn, status, child list and dirty mask live on the base
 * class. The static meta objects at the end describe each attribute and the class for generic
 * code.
 */
using System.Xml;
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using System.Runtime.CompilerServices;
using System.Linq;

namespace Calranex.Aci
{
    /// <summary>
    /// No public setters exist for the record's values, so apart from src and dst passed to a
    /// constructor, every field gets its value only through LoadFromXml.
    /// </summary>
    public class DbgEpgToEpRslt : ManagedObject
    { 

        private string childAction;
        private ulong dropP;
        private string dst;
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
        private string src;
        private string suspect;
        private ulong totDropP;
        private ulong totExssP;
        private ulong totRxP;
        private ulong totTxP;
        private string ts;
        private ulong txP;
        /// <summary>
        /// The whole dirty mask is set to this value at once, not OR-ed in bit by bit.
        /// </summary>
        private const uint FLD_MASK0 = 15U;

        private static Dictionary<string, int> propertyIndex;

        /// <summary>
        /// Holds the same three privilege names that are passed to the class meta object below.
        /// </summary>
        public static string[] AccessPrivilege = new string[]{ "admin","tenant-connectivity-mgmt","tenant-connectivity-util" };

        public DbgEpgToEpRslt ()
        {
        }
        
        /// <summary>
        /// Links both ways: this object records its parent, and the parent adds this object to its
        /// own children. A null pMo throws at the second call.
        /// </summary>
        public DbgEpgToEpRslt (ManagedObject pMo)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this); 
        }

        /// <summary>
        /// Only two of the three naming values are set here, so filtEnt stays null. MakeRn then
        /// renders it as an empty string until LoadFromXml supplies it.
        /// </summary>
        public DbgEpgToEpRslt (ManagedObject pMo, string src, string dst)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this); 
            this.src = src;
            this.dst = dst;
        }
        /// <summary>
        /// Overwrites any earlier mask with FLD_MASK0, so that IsDirty can report the object as
        /// changed to code that writes only dirty objects.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// Exposed only to derived classes and the same assembly, unlike the other getters.
        /// </summary>
        protected internal string ChildAction
        {
            get
            {
                return childAction;
            }
        }
        /// <summary>
        /// Each getter below returns its field exactly as it was last loaded or constructed. A
        /// counter that was never loaded reads as 0 and a string reads as null.
        /// </summary>
        public ulong DropP
        {
            get
            {
                return dropP;
            }
        }
        public string Dst
        {
            get
            {
                return dst;
            }
        }
        public ulong ExssP
        {
            get
            {
                return exssP;
            }
        }
        public string FiltEnt
        {
            get
            {
                return filtEnt;
            }
        }
        public string LcOwn
        {
            get
            {
                return lcOwn;
            }
        }
         public string ModTs
        {
            get
            {
                return modTs;
            }
        }
        public string MonPolDn
        {
            get
            {
                return monPolDn;
            }
        }
        /// <summary>
        /// The four percent values are bytes, so they hold 0 to 255. LoadFromXml sends a larger
        /// value to xtraProperty instead of into this field.
        /// </summary>
        public byte PercentDropP
        {
            get
            {
                return percentDropP;
            }
        }
        public byte PercentExssP
        {
            get
            {
                return percentExssP;
            }
        }
        public byte PercentTotDropP
        {
            get
            {
                return percentTotDropP;
            }
        }
        public byte PercentTotExssP
        {
            get
            {
                return percentTotExssP;
            }
        }
        public ulong RxP
        {
            get
            {
                return rxP;
            }
        }
        /// <summary>
        /// SeqNo is the only numeric field marked ReadWrite in SeqNoMeta; all the other counters
        /// are marked ReadOnly.
        /// </summary>
        public uint SeqNo
        {
            get
            {
                return seqNo;
            }
        }
        public string Src
        {
            get
            {
                return src;
            }
        }
        public string Suspect
        {
            get
            {
                return suspect;
            }
        }
        public ulong TotDropP
        {
            get
            {
                return totDropP;
            }
        }
        public ulong TotExssP
        {
            get
            {
                return totExssP;
            }
        }
        public ulong TotRxP
        {
            get
            {
                return totRxP;
            }
        }
        public ulong TotTxP
        {
            get
            {
                return totTxP;
            }
        }
        public string Ts
        {
            get
            {
                return ts;
            }
        }
        public ulong TxP
        {
            get
            {
                return txP;
            }
        }

        /// <summary>
        /// The cast throws InvalidCastException if mo is not an AciBase. Unlike the parent
        /// constructor, this call does not set the child's parent.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            this.child.Add((AciBase)mo);
        }

         /// <summary>
        /// Write XML raw formatted data to writer
        /// </summary>
        /// <param name="w">The XML writer object</param>
        /// <param name="option">Indicates that all or only dirty properties should be dump</param>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            // Uses the element name that matches the XML name given to the class meta object.
            WriteXml(w, "dbgEpgToEpRslt", option); 
        }

        /// <summary>
        /// Write XML raw formatted data to writer
        /// </summary>
        /// <param name="w">The XML writer object</param>
        /// <param name="option">Indicates that all or only dirty properties should be dump</param>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // In Dirty mode an unchanged object writes nothing at all, not even its children. A
            // dirty one still writes the element and its children, but none of the attributes
            // below, because each one is guarded by the All option.
            if (option == WriteXmlOption.Dirty && !IsDirty())
                return;
            // Attributes are written in alphabetical order of their XML names, and base-class
            // values such as dn and status are mixed in among them. Numeric fields go through
            // XmlConvert, so they come out as invariant decimal text.
            w.WriteStartElement(localName);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("childAction", childAction);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("dn", dn);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("dropP", System.Xml.XmlConvert.ToString(dropP));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("dst", dst);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("exssP", System.Xml.XmlConvert.ToString(exssP));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("filtEnt", filtEnt);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("lcOwn", lcOwn);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("modTs", modTs);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("monPolDn", monPolDn);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("percentDropP", System.Xml.XmlConvert.ToString(percentDropP));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("percentExssP", System.Xml.XmlConvert.ToString(percentExssP));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("percentTotDropP", System.Xml.XmlConvert.ToString(percentTotDropP));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("percentTotExssP", System.Xml.XmlConvert.ToString(percentTotExssP));
            // When rn was never set but dn is, the balancing-group regex removes the longest
            // prefix that ends in a slash lying outside every bracket pair. For example,
            // "uni/tn-a/epgToEpRslt-[x/y]-to-[z]-e-1" gives "epgToEpRslt-[x/y]-to-[z]-e-1". The
            // slash inside [x/y] survives because the d stack is not empty there.
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("rxP", System.Xml.XmlConvert.ToString(rxP));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("seqNo", System.Xml.XmlConvert.ToString(seqNo));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("src", src);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("status", status);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("suspect", suspect);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("totDropP", System.Xml.XmlConvert.ToString(totDropP));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("totExssP", System.Xml.XmlConvert.ToString(totExssP));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("totRxP", System.Xml.XmlConvert.ToString(totRxP));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("totTxP", System.Xml.XmlConvert.ToString(totTxP));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("ts", ts);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("txP", System.Xml.XmlConvert.ToString(txP));
            // Children are written inside this element, after all its attributes, so the end tag
            // below closes the whole subtree.
            childWriteXml(w, option);
            w.WriteEndElement();
      }

        /// <summary>
        /// Read xml raw formatted into ManagedObject
        /// </summary>
        /// <param name="r">The XML reader</param>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Read before moving to the attributes, because once the reader sits on an attribute
            // node IsEmptyElement no longer describes the element. The caller must place the
            // reader on the element's start tag.
            bool empty = r.IsEmptyElement;
            // The handle is stored here and also passed to every child, so the whole loaded tree
            // shares it.
            SetHandle(Acihandle);
            // Each attribute is handled on its own, so one bad value affects only its own field.
            while(r.MoveToNextAttribute()) 
            { 
                // If a conversion throws, for example a percent value of "300" overflowing a byte
                // or non-numeric text for a counter, the catch stores the raw text in xtraProperty
                // under the name with its first letter capitalized. The field keeps its old value.
                try { 
                    switch (r.Name)
                    {
                        case "childAction":
                            this.childAction = (string)(r.Value);
                            break;
                        case "dn":
                            this.dn = (string)(r.Value);
                            break;
                        case "dropP":
                            // Unsigned 64-bit parse: a negative or non-numeric value throws and
                            // ends up in the catch.
                            this.dropP = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "dst":
                            this.dst = (string)(r.Value);
                            break;
                        case "exssP":
                            this.exssP = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "filtEnt":
                            this.filtEnt = (string)(r.Value);
                            break;
                        case "lcOwn":
                            this.lcOwn = (string)(r.Value);
                            break;
                        case "modTs":
                            this.modTs = (string)(r.Value);
                            break;
                        case "monPolDn":
                            this.monPolDn = (string)(r.Value);
                            break;
                        case "percentDropP":
                            // XmlConvert.ToByte accepts only 0 to 255.
                            this.percentDropP = System.Xml.XmlConvert.ToByte(r.Value);
                            break;
                        case "percentExssP":
                            this.percentExssP = System.Xml.XmlConvert.ToByte(r.Value);
                            break;
                        case "percentTotDropP":
                            this.percentTotDropP = System.Xml.XmlConvert.ToByte(r.Value);
                            break;
                        case "percentTotExssP":
                            this.percentTotExssP = System.Xml.XmlConvert.ToByte(r.Value);
                            break;
                        case "rn":
                            // An empty rn attribute is replaced by the name taken from dn, using
                            // the same regex as WriteXml. This works only if the dn attribute came
                            // earlier in the element, since dn is read at this moment.
                            this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        case "rxP":
                            this.rxP = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "seqNo":
                            // Parsed as unsigned 32-bit, matching the uint field and the
                            // 0-4294967295 range in the metadata.
                            this.seqNo = System.Xml.XmlConvert.ToUInt32(r.Value);
                            break;
                        case "src":
                            this.src = (string)(r.Value);
                            break;
                        case "status":
                            this.status = (string)(r.Value);
                            break;
                        case "suspect":
                            this.suspect = (string)(r.Value);
                            break;
                        case "totDropP":
                            this.totDropP = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "totExssP":
                            this.totExssP = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "totRxP":
                            this.totRxP = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "totTxP":
                            this.totTxP = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "ts":
                            this.ts = (string)(r.Value);
                            break;
                        case "txP":
                            this.txP = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        // Attributes this class does not know are kept, not dropped, with their
                        // first letter capitalized as the key.
                        default:
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                        }
                    }
                    catch { xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;} 
                }
            // A self-closing element has no children and no end tag, so reading further would
            // consume the parent's nodes.
            if (empty)
                return;
            // Walks the element's content until its own end tag. Each child's LoadFromXml consumes
            // up to the child's end tag, so the next EndElement seen here belongs to this element.
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement )   
                    return;
                // Text, whitespace and comment nodes are skipped; only elements become children.
                if (r.NodeType != XmlNodeType.Element)  
                    continue;
                // The element name selects the class to create, and the child is added to the list
                // before it loads, so it stays in the list even if its load throws.
                AciBase ch = ClassFactory.CreateObject(r.Name);
                this.child.Add(ch);
                ch.LoadFromXml(r, Acihandle);
           }

            return;
       }

        /// <summary>
        /// Formats the three naming fields into the relative name. For example, src "a", dst "b"
        /// and filtEnt "f" give "epgToEpRslt-[a]-to-[b]-e-f". This follows the naming pattern given
        /// to the class meta object.
        /// </summary>
        public override string MakeRn()
        {
            return string.Format("epgToEpRslt-[{0}]-to-[{1}]-e-{2}", src, dst, filtEnt);
        }

        /// <summary>
        /// Always returns the literal "None"; no field is read.
        /// </summary>
        public string MakePDn()
        { 
            return string.Format("None");
        }


        /// <summary>
        /// Each meta object below describes one XML attribute: its property name, XML name, .NET
        /// type, access kind, numeric bounds, pattern, allowed values and range. The 0 and 256
        /// given for string names are passed as given.
        /// </summary>
        public static readonly Calranex.Aci.AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), Calranex.Aci._VersionMeta.Version102j, Calranex.Aci.AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string [] { }, new string [] { "0-4294967295" });

        public static readonly Calranex.Aci.AciPropertyMeta DropPMeta = new AciPropertyMeta("DropP", "dropP", typeof(ulong), Calranex.Aci._VersionMeta.Version102j, Calranex.Aci.AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string [] { }, new string [] { "0-4294967295" });

        /// <summary>
        /// Src, Dst and FiltEnt are the three Naming properties, the same three fields that MakeRn
        /// formats.
        /// </summary>
        public static readonly Calranex.Aci.AciPropertyMeta DstMeta = new AciPropertyMeta("Dst", "dst", typeof(string), Calranex.Aci._VersionMeta.Version102j, Calranex.Aci.AciPropertyMeta.AccessType.Naming, 0, 256, null, new string [] { }, new string [] { "0-4294967295" });

        public static readonly Calranex.Aci.AciPropertyMeta ExssPMeta = new AciPropertyMeta("ExssP", "exssP", typeof(ulong), Calranex.Aci._VersionMeta.Version102j, Calranex.Aci.AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string [] { }, new string [] { "0-4294967295" });

        /// <summary>
        /// FiltEnt is the only naming value with a pattern: 1 to 16 characters taken from letters,
        /// digits, hyphen, dot, colon and underscore.
        /// </summary>
        public static readonly Calranex.Aci.AciPropertyMeta FiltEntMeta = new AciPropertyMeta("FiltEnt", "filtEnt", typeof(string), Calranex.Aci._VersionMeta.Version102j, Calranex.Aci.AciPropertyMeta.AccessType.Naming, null, null, @"[\-\.:_a-zA-Z0-9]{1,16}", new string [] { }, new string [] { "0-4294967295" });

        /// <summary>
        /// Lists the accepted lcOwn words; LoadFromXml itself stores any text without checking it
        /// against this list.
        /// </summary>
        public static readonly Calranex.Aci.AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), Calranex.Aci._VersionMeta.Version102j, Calranex.Aci.AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string [] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" }, new string [] { "0-4294967295" });

        /// <summary>
        /// ModTs and Ts share a timestamp pattern with optional milliseconds and offset. ModTs also
        /// lists "never" as an accepted value.
        /// </summary>
        public static readonly Calranex.Aci.AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), Calranex.Aci._VersionMeta.Version102j, Calranex.Aci.AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string [] { "defaultValue", "never" }, new string [] { "0-4294967295" });

        public static readonly Calranex.Aci.AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(string), Calranex.Aci._VersionMeta.Version102j, Calranex.Aci.AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string [] { }, new string [] { "0-4294967295" });

        public static readonly Calranex.Aci.AciPropertyMeta PercentDropPMeta = new AciPropertyMeta("PercentDropP", "percentDropP", typeof(byte), Calranex.Aci._VersionMeta.Version102j, Calranex.Aci.AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string [] { }, new string [] { "0-4294967295" });

        public static readonly Calranex.Aci.AciPropertyMeta PercentExssPMeta = new AciPropertyMeta("PercentExssP", "percentExssP", typeof(byte), Calranex.Aci._VersionMeta.Version102j, Calranex.Aci.AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string [] { }, new string [] { "0-4294967295" });

        public static readonly Calranex.Aci.AciPropertyMeta PercentTotDropPMeta = new AciPropertyMeta("PercentTotDropP", "percentTotDropP", typeof(byte), Calranex.Aci._VersionMeta.Version102j, Calranex.Aci.AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string [] { }, new string [] { "0-4294967295" });

        public static readonly Calranex.Aci.AciPropertyMeta PercentTotExssPMeta = new AciPropertyMeta("PercentTotExssP", "percentTotExssP", typeof(byte), Calranex.Aci._VersionMeta.Version102j, Calranex.Aci.AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string [] { }, new string [] { "0-4294967295" });

        public static readonly Calranex.Aci.AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), Calranex.Aci._VersionMeta.Version102j, Calranex.Aci.AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string [] { }, new string [] { "0-4294967295" });

        public static readonly Calranex.Aci.AciPropertyMeta RxPMeta = new AciPropertyMeta("RxP", "rxP", typeof(ulong), Calranex.Aci._VersionMeta.Version102j, Calranex.Aci.AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string [] { }, new string [] { "0-4294967295" });

        public static readonly Calranex.Aci.AciPropertyMeta SeqNoMeta = new AciPropertyMeta("SeqNo", "seqNo", typeof(uint), Calranex.Aci._VersionMeta.Version102j, Calranex.Aci.AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string [] { }, new string [] { "0-4294967295" });

        public static readonly Calranex.Aci.AciPropertyMeta SrcMeta = new AciPropertyMeta("Src", "src", typeof(string), Calranex.Aci._VersionMeta.Version102j, Calranex.Aci.AciPropertyMeta.AccessType.Naming, 0, 256, null, new string [] { }, new string [] { "0-4294967295" });

        /// <summary>
        /// Status allows up to three comma-separated words from created, modified and deleted, for
        /// example "created,modified". It is ReadWrite like SeqNo.
        /// </summary>
        public static readonly Calranex.Aci.AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), Calranex.Aci._VersionMeta.Version102j, Calranex.Aci.AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string [] { }, new string [] { "0-4294967295" });

        /// <summary>
        /// Suspect accepts yes/no and true/false style words besides defaultValue.
        /// </summary>
        public static readonly Calranex.Aci.AciPropertyMeta SuspectMeta = new AciPropertyMeta("Suspect", "suspect", typeof(string), Calranex.Aci._VersionMeta.Version102j, Calranex.Aci.AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string [] { "defaultValue", "false", "no", "true", "yes" }, new string [] { "0-4294967295" });

        public static readonly Calranex.Aci.AciPropertyMeta TotDropPMeta = new AciPropertyMeta("TotDropP", "totDropP", typeof(ulong), Calranex.Aci._VersionMeta.Version102j, Calranex.Aci.AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string [] { }, new string [] { "0-4294967295" });

        public static readonly Calranex.Aci.AciPropertyMeta TotExssPMeta = new AciPropertyMeta("TotExssP", "totExssP", typeof(ulong), Calranex.Aci._VersionMeta.Version102j, Calranex.Aci.AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string [] { }, new string [] { "0-4294967295" });

        public static readonly Calranex.Aci.AciPropertyMeta TotRxPMeta = new AciPropertyMeta("TotRxP", "totRxP", typeof(ulong), Calranex.Aci._VersionMeta.Version102j, Calranex.Aci.AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string [] { }, new string [] { "0-4294967295" });

        public static readonly Calranex.Aci.AciPropertyMeta TotTxPMeta = new AciPropertyMeta("TotTxP", "totTxP", typeof(ulong), Calranex.Aci._VersionMeta.Version102j, Calranex.Aci.AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string [] { }, new string [] { "0-4294967295" });

        public static readonly Calranex.Aci.AciPropertyMeta TsMeta = new AciPropertyMeta("Ts", "ts", typeof(string), Calranex.Aci._VersionMeta.Version102j, Calranex.Aci.AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string [] { }, new string [] { "0-4294967295" });

        public static readonly Calranex.Aci.AciPropertyMeta TxPMeta = new AciPropertyMeta("TxP", "txP", typeof(ulong), Calranex.Aci._VersionMeta.Version102j, Calranex.Aci.AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string [] { }, new string [] { "0-4294967295" });

        /// <summary>
        /// The class meta object ties everything together: the type and XML names, the rn pattern,
        /// an output-only access kind, three related class names, the same privileges as
        /// AccessPrivilege, and all twenty-four property metas in alphabetical order.
        /// </summary>
        public static readonly Calranex.Aci.AciMoMeta Meta = new AciMoMeta("DbgEpgToEpRslt", "dbgEpgToEpRslt", "epgToEpRslt-{[Src]}-to-{[Dst]}-e-{filtEnt}", _VersionMeta.Version102j, Calranex.Aci.AciMoMeta.AccessType.OutputOnly, new string [] { "FaultCounts", "FaultInst", "HealthInst" }, new string [] { "admin", "tenant-connectivity-mgmt", "tenant-connectivity-util" }, new Calranex.Aci.AciPropertyMeta [] { DnMeta, DropPMeta, DstMeta, ExssPMeta, FiltEntMeta, LcOwnMeta, ModTsMeta, MonPolDnMeta, PercentDropPMeta, PercentExssPMeta, PercentTotDropPMeta, PercentTotExssPMeta, RnMeta, RxPMeta, SeqNoMeta, SrcMeta, StatusMeta, SuspectMeta, TotDropPMeta, TotExssPMeta, TotRxPMeta, TotTxPMeta, TsMeta, TxPMeta}); 



 
    }

}
