/*
 * Holds a set of read-only 64-bit counters grouped under admit and drop names, plus string naming
 * and timestamp fields, and moves them to and from XML. LoadFromXml fills the private fields from
 * one element's attributes, sends unknown or unparsable attributes into xtraProperty, then builds
 * each nested element through ClassFactory and loads it recursively. WriteXml writes the
 * attributes and then the children, and MakeRn builds the relative name from seven naming fields.
 * The static meta objects record each property's XML name, type, access kind and allowed values.
 * Outside the src/dst constructor, LoadFromXml is the only code here that assigns the private
 * fields.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using System.Text.RegularExpressions;

namespace Calranex.Aci
{
    /// <summary>
    /// Every public property has a getter only, so callers read state that was loaded from XML.
    /// Only status is marked ReadWrite in the meta table; the class meta marks the object as
    /// OutputOnly.
    /// </summary>
    public class DbgEpgToEpg : ManagedObject
    {
        /// <summary>
        /// Leaves every field at its default: zero for the counters and null for the strings. Until
        /// LoadFromXml runs, MakeRn therefore formats the null naming fields as empty segments.
        /// </summary>
        public DbgEpgToEpg()
            : base()
        {
        }
        /// <summary>
        /// The back-link to the parent is set before the parent registers this object, so the
        /// parent sees a child whose parent is already in place.
        /// </summary>
        public DbgEpgToEpg(ManagedObject pMo)
            : base()
        {
            this.SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
        /// <summary>
        /// Only src and dst are set here. The other five naming fields that MakeRn needs stay null,
        /// so a name built right after this constructor has empty tenant, rule, type, node and
        /// filter segments.
        /// </summary>
        public DbgEpgToEpg(ManagedObject pMo, string src, string dst)
            : base()
        {
            this.SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
            this.src = src;
            this.dst = dst;

        }

        /// <summary>
        /// Assigns the mask rather than OR-ing into it, so whatever bits dirtyMask0 held before are
        /// replaced by exactly the bits in FLD_MASK0.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }


        /// <summary>
        /// Same three privilege names as the privilege list passed to Meta. A change to one list
        /// should be made to the other.
        /// </summary>
        public static string[] AccessPrivilege = new string[] { "admin", "tenant-connectivity-mgmt", "tenant-connectivity-util" };

        /// <summary>
        /// The counters have no setters. Their values come only from LoadFromXml, and stay 0 when
        /// the matching attribute is missing or fails to parse.
        /// </summary>
        public ulong AdmitRxB
        {
            get
            {
                return admitRxB;
            }
        }
        
        public ulong AdmitRxP
        {
            get
            {
                return admitRxP;
            }
        }
        
        public ulong AdmitTotRxB
        {
            get
            {
                return admitTotRxB;
            }
        }
        
        public ulong AdmitTotRxP
        {
            get
            {
                return admitTotRxP;
            }
        }
        
        public ulong AdmitTotTxB
        {
            get
            {
                return admitTotTxB;
            }
        }
        
        public ulong AdmitTotTxP
        {
            get
            {
                return admitTotTxP;
            }
        }
        
        public ulong AdmitTxB
        {
            get
            {
                return admitTxB;
            }
        }
        
        public ulong AdmitTxP
        {
            get
            {
                return admitTxP;
            }
        }
        
        /// <summary>
        /// Narrower than the other getters (protected internal), yet WriteXml and LoadFromXml still
        /// write and read childAction like any other attribute.
        /// </summary>
        protected internal string ChildAction
        {
            get
            {
                return childAction;
            }
        }
        
        public string CreateTs
        {
            get
            {
                return createTs;
            }
        }
        
        public ulong DropRxB
        {
            get
            {
                return dropRxB;
            }
        }
        
        public ulong DropRxP
        {
            get
            {
                return dropRxP;
            }
        }
        
        public ulong DropTotRxB
        {
            get
            {
                return dropTotRxB;
            }
        }
        
        public ulong DropTotRxP
        {
            get
            {
                return dropTotRxP;
            }
        }
        
        public ulong DropTotTxB
        {
            get
            {
                return dropTotTxB;
            }
        }
        
        public ulong DropTotTxP
        {
            get
            {
                return dropTotTxP;
            }
        }
        
        public ulong DropTxB
        {
            get
            {
                return dropTxB;
            }
        }
        
        public ulong DropTxP
        {
            get
            {
                return dropTxP;
            }
        }
        
        public string Dst
        {
            get
            {
                return dst;
            }
        }
        
        public string FiltEnt
        {
            get
            {
                return filtEnt;
            }
        }
        
        public string FirstCollTs
        {
            get
            {
                return firstCollTs;
            }
        }
        
        public string LastCollTs
        {
            get
            {
                return lastCollTs;
            }
        }
        
        public string LcOwn
        {
            get
            {
                return lcOwn;
            }
        }
        
        public string LocalNodeId
        {
            get
            {
                return localNodeId;
            }
        }
        
        public string ModTs
        {
            get
            {
                return modTs;
            }
        }
        
        /// <summary>
        /// RuleId is parsed as an unsigned number, while RuleId2 is kept as the raw string from
        /// XML.
        /// </summary>
        public ulong RuleId
        {
            get
            {
                return ruleId;
            }
        }
        
        public string RuleId2
        {
            get
            {
                return ruleId2;
            }
        }
        
        public string RuleName
        {
            get
            {
                return ruleName;
            }
        }
        
        public string SeqNo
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
        
        public string TenantName
        {
            get
            {
                return tenantName;
            }
        }
        
        public string Type
        {
            get
            {
                return type;
            }
        }

        /// <summary>
        /// The explicit cast throws InvalidCastException when mo is not an AciBase. The object is
        /// not given a parent link here, unlike in the parent-taking constructors.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            this.child.Add((AciBase)mo);
        }
    
        /// <summary>
        /// Uses "dbgEpgToEpg" as the element name, matching the XML name passed to Meta.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "dbgEpgToEpg", option);
        }

        /// <summary>
        /// Callers may pass another localName to embed the same content under a different tag. The
        /// attribute and child logic stays the same.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // With the Dirty option and a clean object, nothing is written at all, not even an
            // empty element, so the parent's output simply lacks this node.
            if(option == WriteXmlOption.Dirty && !IsDirty())
                return;
            w.WriteStartElement(localName);
            
            // Every attribute is guarded by option == All. Any other option that gets this far,
            // including Dirty on a dirty object, produces the element with no attributes and only
            // the children. Attributes are written in alphabetical order, which puts dn ahead of
            // rn.
            if(option == WriteXmlOption.All)
            {
                {
                    w.WriteAttributeString("admitRxB", System.Xml.XmlConvert.ToString(admitRxB));
                }
            }
            if(option == WriteXmlOption.All)
            {
                {
                    w.WriteAttributeString("admitRxP", System.Xml.XmlConvert.ToString(admitRxP));
                }
            }
            if(option == WriteXmlOption.All)
            {
                {
                    w.WriteAttributeString("admitTotRxB", System.Xml.XmlConvert.ToString(admitTotRxB));
                }
            }
            if(option == WriteXmlOption.All)
            {
                {
                    w.WriteAttributeString("admitTotRxP", System.Xml.XmlConvert.ToString(admitTotRxP));
                }
            }
            if(option == WriteXmlOption.All)
            {
                {
                    w.WriteAttributeString("admitTotTxB", System.Xml.XmlConvert.ToString(admitTotTxB));
                }
            }
            if(option == WriteXmlOption.All)
            {
                {
                    w.WriteAttributeString("admitTotTxP", System.Xml.XmlConvert.ToString(admitTotTxP));
                }
            }
            if(option == WriteXmlOption.All)
            {
                {
                    w.WriteAttributeString("admitTxB", System.Xml.XmlConvert.ToString(admitTxB));
                }
            }
            if(option == WriteXmlOption.All)
            {
                {
                    w.WriteAttributeString("admitTxP", System.Xml.XmlConvert.ToString(admitTxP));
                }
            }
            if(option == WriteXmlOption.All)
            {
                {
                    w.WriteAttributeString("childAction", childAction);
                }
            }
            if(option == WriteXmlOption.All)
            {
                {
                    w.WriteAttributeString("createTs", createTs);
                }
            }
            if(option == WriteXmlOption.All)
            {
                {
                    // dn is not declared in this class, but it is written and read here like the
                    // declared fields.
                    w.WriteAttributeString("dn", dn);
                }
            }
            if(option == WriteXmlOption.All)
            {
                {
                    w.WriteAttributeString("dropRxB", System.Xml.XmlConvert.ToString(dropRxB));
                }
            }
            if(option == WriteXmlOption.All)
            {
                {
                    w.WriteAttributeString("dropRxP", System.Xml.XmlConvert.ToString(dropRxP));
                }
            }
            if(option == WriteXmlOption.All)
            {
                {
                    w.WriteAttributeString("dropTotRxB", System.Xml.XmlConvert.ToString(dropTotRxB));
                }
            }
            if(option == WriteXmlOption.All)
            {
                {
                    w.WriteAttributeString("dropTotRxP", System.Xml.XmlConvert.ToString(dropTotRxP));
                }
            }
            if(option == WriteXmlOption.All)
            {
                {
                    w.WriteAttributeString("dropTotTxB", System.Xml.XmlConvert.ToString(dropTotTxB));
                }
            }
            if(option == WriteXmlOption.All)
            {
                {
                    w.WriteAttributeString("dropTotTxP", System.Xml.XmlConvert.ToString(dropTotTxP));
                }
            }
            if(option == WriteXmlOption.All)
            {
                {
                    w.WriteAttributeString("dropTxB", System.Xml.XmlConvert.ToString(dropTxB));
                }
            }
            if(option == WriteXmlOption.All)
            {
                {
                    w.WriteAttributeString("dropTxP", System.Xml.XmlConvert.ToString(dropTxP));
                }
            }
            if(option == WriteXmlOption.All)
            {
                {
                    w.WriteAttributeString("dst", dst);
                }
            }
            if(option == WriteXmlOption.All)
            {
                {
                    w.WriteAttributeString("filtEnt", filtEnt);
                }
            }
            if(option == WriteXmlOption.All)
            {
                {
                    w.WriteAttributeString("firstCollTs", firstCollTs);
                }
            }
            if(option == WriteXmlOption.All)
            {
                {
                    w.WriteAttributeString("lastCollTs", lastCollTs);
                }
            }
            if(option == WriteXmlOption.All)
            {
                {
                    w.WriteAttributeString("lcOwn", lcOwn);
                }
            }
            if(option == WriteXmlOption.All)
            {
                {
                    w.WriteAttributeString("localNodeId", localNodeId);
                }
            }
            if(option == WriteXmlOption.All)
            {
                {
                    w.WriteAttributeString("modTs", modTs);
                }
            }
            if(option == WriteXmlOption.All)
            {
                {
                    // When rn is empty but dn is set, the rn is derived from dn. The
                    // balancing-group regex counts '[' and ']' depth, and (?(d)(?!)) rejects a
                    // position where a bracket is still open. With the greedy loop, it removes
                    // everything up to the last '/' outside brackets. Example: dn "a/b/x-[c/d]"
                    // gives "x-[c/d]", because the slash inside the brackets has depth 1. A dn
                    // with no such slash does not match and is written whole.
                    w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
                }
            }
            if(option == WriteXmlOption.All)
            {
                {
                    w.WriteAttributeString("ruleId", System.Xml.XmlConvert.ToString(ruleId));
                }
            }
            if(option == WriteXmlOption.All)
            {
                {
                    w.WriteAttributeString("ruleId2", ruleId2);
                }
            }
            if(option == WriteXmlOption.All)
            {
                {
                    w.WriteAttributeString("ruleName", ruleName);
                }
            }
            if(option == WriteXmlOption.All)
            {
                {
                    w.WriteAttributeString("seqNo", seqNo);
                }
            }
            if(option == WriteXmlOption.All)
            {
                {
                    w.WriteAttributeString("src", src);
                }
            }
            if(option == WriteXmlOption.All)
            {
                {
                    w.WriteAttributeString("status", status);
                }
            }
            if(option == WriteXmlOption.All)
            {
                {
                    w.WriteAttributeString("tenantName", tenantName);
                }
            }
            if(option == WriteXmlOption.All)
            {
                {
                    w.WriteAttributeString("type", type);
                }
            }
            // Children are written after all attributes, because XmlWriter requires attributes
            // before any child content of an element.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        /// <summary>
        /// Fields are assigned only when their attribute is present. Reusing an instance therefore
        /// keeps earlier values for attributes that the new element omits. The handle passed in is
        /// also given to every nested object.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle=null)
        {
            // Captured before the attribute loop because, once the reader moves onto an attribute,
            // IsEmptyElement reports false. Checking it later would make a self-closing element
            // try to read content that belongs to its parent.
            bool curEle = r.IsEmptyElement;
            // Set before any parsing, so the handle is in place even if a later step throws.
            SetHandle(Acihandle);
            while (r.MoveToNextAttribute())
            {
                // Each attribute is parsed inside its own try, so one bad value does not stop the
                // loop; later attributes are still read.
                try
                {
                    switch (r.Name)
                    {
                        case "admitRxB":
                            // XmlConvert.ToUInt64 accepts only an unsigned decimal integer in
                            // range. For example, "-1" or "18446744073709551616" throws, the field
                            // keeps its previous value, and the raw text goes to xtraProperty
                            // through the catch below.
                            admitRxB = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "admitRxP":
                            admitRxP = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "admitTotRxB":
                            admitTotRxB = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "admitTotRxP":
                            admitTotRxP = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "admitTotTxB":
                            admitTotTxB = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "admitTotTxP":
                            admitTotTxP = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "admitTxB":
                            admitTxB = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "admitTxP":
                            admitTxP = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "childAction":
                            childAction = r.Value.ToString();
                            break;
                        case "createTs":
                            createTs = r.Value.ToString();
                            break;
                        // MakeRn does not read dn. It matters for the rn case below, which reads
                        // dn at that moment, so dn must appear before rn among the attributes for
                        // that derivation to happen.
                        case "dn":
                            dn = r.Value.ToString();
                            break;
                        case "dropRxB":
                            dropRxB = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "dropRxP":
                            dropRxP = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "dropTotRxB":
                            dropTotRxB = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "dropTotRxP":
                            dropTotRxP = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "dropTotTxB":
                            dropTotTxB = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "dropTotTxP":
                            dropTotTxP = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "dropTxB":
                            dropTxB = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "dropTxP":
                            dropTxP = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "dst":
                            dst = r.Value.ToString();
                            break;
                        case "filtEnt":
                            filtEnt = r.Value.ToString();
                            break;
                        case "firstCollTs":
                            firstCollTs = r.Value.ToString();
                            break;
                        case "lastCollTs":
                            lastCollTs = r.Value.ToString();
                            break;
                        case "lcOwn":
                            lcOwn = r.Value.ToString();
                            break;
                        case "localNodeId":
                            localNodeId = r.Value.ToString();
                            break;
                        case "modTs":
                            modTs = r.Value.ToString();
                            break;
                        case "rn":
                            // Uses the same bracket-aware regex as WriteXml to derive rn when the
                            // attribute is empty. If rn comes before dn, or dn is absent, dn is
                            // still empty or stale at this point and rn keeps the empty text or is
                            // derived from the stale dn.
                            rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value.ToString();
                            break;
                        case "ruleId":
                            ruleId = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "ruleId2":
                            ruleId2 = r.Value.ToString();
                            break;
                        case "ruleName":
                            ruleName = r.Value.ToString();
                            break;
                        case "seqNo":
                            seqNo = r.Value.ToString();
                            break;
                        case "src":
                            src = r.Value.ToString();
                            break;
                        case "status":
                            status = r.Value.ToString();
                            break;
                        case "tenantName":
                            tenantName = r.Value.ToString();
                            break;
                        case "type":
                            type = r.Value.ToString();
                            break;
                        // Attributes without a matching field are stored in xtraProperty, under
                        // the attribute name passed through Utils.FirstCharUpper, so they survive
                        // the load.
                        default:
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch
                {
                    // Catches any failure from a case above, including Add in the default branch,
                    // and stores the raw text through the indexer. Writing through the indexer
                    // overwrites any entry already stored under that key.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }

            }
            // For a self-closing element there is no content or end tag to consume. Returning here
            // leaves the reader on the last attribute for the caller to continue from.
            if (curEle)
                return;
            // Reads the element's content until its end tag. If the input ends first, Read returns
            // false and the loop simply stops.
            while (r.Read())
            {
                // Returns with the reader on this element's own end tag. Nested end tags never
                // reach here, because each child's recursive call consumes its own.
                if (r.NodeType == System.Xml.XmlNodeType.EndElement)
                {
                    return;
                }
                else if (r.NodeType == System.Xml.XmlNodeType.Element)
                    {
                        // The element name selects the class to instantiate. The dynamic step lets
                        // whatever CreateObject returns be converted to AciBase at runtime, and a
                        // type that cannot convert throws here instead of being stored.
                        AciBase amo = (AciBase)(dynamic)ClassFactory.CreateObject(r.Name);
                        child.Add(amo);
                        // The child is added before it is loaded, so it stays in child even if its
                        // load returns early. Text, whitespace and comment nodes fall through both
                        // branches and are skipped.
                        amo.LoadFromXml(r, Acihandle);
                        continue;
                    }
            }
        }

        /// <summary>
        /// Uses the same seven naming fields, in the same order, as the name template in Meta.
        /// string.Format renders a null field as an empty segment.
        /// </summary>
        public override string MakeRn()
        {
            
            // Example: tenantName "t1", ruleName "r1", type "epgToEpg", localNodeId "101", src
            // "s/1", dst "d", filtEnt "f" give
            // "epgToEpg-tn-t1-r-r1-epgToEpg-l-101-s-[s/1]-d-[d]-e-f". The square brackets around
            // src and dst are what keep the rn regex from cutting at a slash inside them.
            return string.Format("epgToEpg-tn-{0}-r-{1}-{2}-l-{3}-s-[{4}]-d-[{5}]-e-{6}", tenantName, ruleName, type, localNodeId, src, dst, filtEnt);
        }

        /// <summary>
        /// Always returns the literal text "None". No field takes part, so every instance gives the
        /// same result.
        /// </summary>
        public string MakePDn()
        {
            return string.Format("None");
        }

        /// <summary>
        /// Arguments are the property name, the XML attribute name, the CLR type, a version marker,
        /// the access kind, two optional numeric bounds, an optional pattern, a list of named
        /// values and a list of ranges. All eight admit and all eight drop counters share this
        /// ReadOnly ulong shape.
        /// </summary>
        public static readonly AciPropertyMeta AdmitRxBMeta = new AciPropertyMeta("AdmitRxB", "admitRxB", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta AdmitRxPMeta = new AciPropertyMeta("AdmitRxP", "admitRxP", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta AdmitTotRxBMeta = new AciPropertyMeta("AdmitTotRxB", "admitTotRxB", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta AdmitTotRxPMeta = new AciPropertyMeta("AdmitTotRxP", "admitTotRxP", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta AdmitTotTxBMeta = new AciPropertyMeta("AdmitTotTxB", "admitTotTxB", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta AdmitTotTxPMeta = new AciPropertyMeta("AdmitTotTxP", "admitTotTxP", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta AdmitTxBMeta = new AciPropertyMeta("AdmitTxB", "admitTxB", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta AdmitTxPMeta = new AciPropertyMeta("AdmitTxP", "admitTxP", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });

        /// <summary>
        /// The pattern takes a date and time such as 2000-01-31T23:59:59, with optional three-digit
        /// fractions and an optional offset. The offset may only start with '+'. The same pattern
        /// is used for firstCollTs, lastCollTs and modTs.
        /// </summary>
        public static readonly AciPropertyMeta CreateTsMeta = new AciPropertyMeta("CreateTs", "createTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { }, new string[] { "0-4294967295" });

        /// <summary>
        /// Dn, Rn, Src and Dst are the only entries that fill both numeric bound arguments, each
        /// with 0 and 256.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta DropRxBMeta = new AciPropertyMeta("DropRxB", "dropRxB", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta DropRxPMeta = new AciPropertyMeta("DropRxP", "dropRxP", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta DropTotRxBMeta = new AciPropertyMeta("DropTotRxB", "dropTotRxB", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta DropTotRxPMeta = new AciPropertyMeta("DropTotRxP", "dropTotRxP", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta DropTotTxBMeta = new AciPropertyMeta("DropTotTxB", "dropTotTxB", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta DropTotTxPMeta = new AciPropertyMeta("DropTotTxP", "dropTotTxP", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta DropTxBMeta = new AciPropertyMeta("DropTxB", "dropTxB", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta DropTxPMeta = new AciPropertyMeta("DropTxP", "dropTxP", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });

        /// <summary>
        /// Properties with AccessType.Naming are dst, filtEnt, localNodeId, ruleName, src,
        /// tenantName and type, the same seven fields that MakeRn formats.
        /// </summary>
        public static readonly AciPropertyMeta DstMeta = new AciPropertyMeta("Dst", "dst", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta FiltEntMeta = new AciPropertyMeta("FiltEnt", "filtEnt", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, @"[\-\.:_a-zA-Z0-9]{1,16}", new string[] { }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta FirstCollTsMeta = new AciPropertyMeta("FirstCollTs", "firstCollTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta LastCollTsMeta = new AciPropertyMeta("LastCollTs", "lastCollTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { @"defaultValue", @"implicit", @"local", @"policy", @"replica", @"resolveOnBehalf" }, new string[] { "0-4294967295" });

        /// <summary>
        /// Unlike the other entries, this one gives "1-16000" as its range and lists "defaultValue"
        /// as its only named value.
        /// </summary>
        public static readonly AciPropertyMeta LocalNodeIdMeta = new AciPropertyMeta("LocalNodeId", "localNodeId", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[] { @"defaultValue" }, new string[] { "1-16000" });

        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { @"defaultValue", @"never" }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta RuleIdMeta = new AciPropertyMeta("RuleId", "ruleId", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta RuleId2Meta = new AciPropertyMeta("RuleId2", "ruleId2", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { @"defaultValue" }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta RuleNameMeta = new AciPropertyMeta("RuleName", "ruleName", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, @"[\-\.:_a-zA-Z0-9]{1,16}", new string[] { }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta SeqNoMeta = new AciPropertyMeta("SeqNo", "seqNo", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { @"defaultValue" }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta SrcMeta = new AciPropertyMeta("Src", "src", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });

        /// <summary>
        /// Status is the only ReadWrite property in the table. Its pattern allows up to three of
        /// created, modified and deleted joined by commas.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] { }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta TenantNameMeta = new AciPropertyMeta("TenantName", "tenantName", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, @"[\-\.:_a-zA-Z0-9]{1,16}", new string[] { }, new string[] { "0-4294967295" });

        /// <summary>
        /// The listed names are the accepted values for type. MakeRn inserts the value as-is
        /// between the rule and node segments.
        /// </summary>
        public static readonly AciPropertyMeta TypeMeta = new AciPropertyMeta("Type", "type", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[] { @"anyToEp", @"apDdEpgToEpg", @"apEpgToEpg", @"defaultValue", @"epToAny", @"epToEp", @"epToEpg", @"epToIp", @"epgToEp", @"epgToEpg", @"epgToEpgDdEpToEp", @"epgToIp", @"expert", @"fiveTuple", @"ipToEp", @"ipToEpg", @"tnDdEpgToEpg", @"unknown" }, new string[] { "0-4294967295" });

        /// <summary>
        /// The name template places Src and Dst in square brackets, matching MakeRn's format. The
        /// property array holds the thirty-four meta objects declared above, in alphabetical order.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("DbgEpgToEpg", "dbgEpgToEpg", "epgToEpg-tn-{tenantName}-r-{ruleName}-{type}-l-{localNodeId}-s-{[Src]}-d-{[Dst]}-e-{filtEnt}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] { }, new string[] { "admin", "tenant-connectivity-mgmt", "tenant-connectivity-util" }, new AciPropertyMeta[] { AdmitRxBMeta, AdmitRxPMeta, AdmitTotRxBMeta, AdmitTotRxPMeta, AdmitTotTxBMeta, AdmitTotTxPMeta, AdmitTxBMeta, AdmitTxPMeta, CreateTsMeta, DnMeta, DropRxBMeta, DropRxPMeta, DropTotRxBMeta, DropTotRxPMeta, DropTotTxBMeta, DropTotTxPMeta, DropTxBMeta, DropTxPMeta, DstMeta, FiltEntMeta, FirstCollTsMeta, LastCollTsMeta, LcOwnMeta, LocalNodeIdMeta, ModTsMeta, RnMeta, RuleIdMeta, RuleId2Meta, RuleNameMeta, SeqNoMeta, SrcMeta, StatusMeta, TenantNameMeta, TypeMeta }); 

        /// <summary>
        /// Backing fields for the getters. They are filled from XML attributes of the same names
        /// and written back out under those names by WriteXml.
        /// </summary>
        private ulong admitRxB;
        private ulong admitRxP;
        private ulong admitTotRxB;
        private ulong admitTotRxP;
        private ulong admitTotTxB;
        private ulong admitTotTxP;
        private ulong admitTxB;
        private ulong admitTxP;
        /// <summary>
        /// Round-tripped through XML like the other strings. Its only getter is the protected
        /// internal ChildAction.
        /// </summary>
        private string childAction;
        private string createTs;
        private ulong dropRxB;
        private ulong dropRxP;
        private ulong dropTotRxB;
        private ulong dropTotRxP;
        private ulong dropTotTxB;
        private ulong dropTotTxP;
        private ulong dropTxB;
        private ulong dropTxP;
        private string dst;
        private string filtEnt;
        private string firstCollTs;
        private string lastCollTs;
        private string lcOwn;
        private string localNodeId;
        private string modTs;
        /// <summary>
        /// Parsed with XmlConvert.ToUInt64, so a non-numeric ruleId attribute leaves this at its
        /// previous value and lands in xtraProperty.
        /// </summary>
        private ulong ruleId;
        private string ruleId2;
        private string ruleName;
        private string seqNo;
        private string src;
        private string tenantName;
        private string type;
        /// <summary>
        /// The mask MarkDirty stores in dirtyMask0; its four low bits are set.
        /// </summary>
        private const uint FLD_MASK0 = 0x0000000F;
        private static System.Collections.Generic.Dictionary<string, int> propertyIndex;
    }
}
