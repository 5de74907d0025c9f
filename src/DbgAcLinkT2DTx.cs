/*
 * Holds one read-only statistics record that ties a source slot and port to a destination slot and
 * port, with ulong admit and drop counters, a uint sequence number, and node, path and timestamp
 * strings. LoadFromXml fills the fields from one XML element's attributes and parks unknown or
 * unparsable attributes in xtraProperty. It then builds a child object through ClassFactory for
 * each nested element until the closing tag. WriteXml emits the same attributes under
 * "dbgAcLinkT2DTx" and then has the children write themselves. MakeRn builds the relative name
 * from the four slot and port strings, and the static metadata gives each property's type, access
 * kind, pattern and ranges.
 */
using System;

using System.Xml;
using System.Text.RegularExpressions;

using Microsoft.CSharp.RuntimeBinder;
using System.Runtime.CompilerServices;
namespace Calranex.Aci
{
    /// <summary>
    /// Besides the fields declared below, the class works on members it inherits from ManagedObject
    /// or its bases: dn, rn, status, the child list, xtraProperty and dirtyMask0, plus
    /// SetParentManagedObject, SetHandle, IsDirty and childWriteXml. Within this class the declared
    /// fields change only in LoadFromXml, so an instance reflects the last XML it read.
    /// </summary>
    public class DbgAcLinkT2DTx : ManagedObject
    {
    

        /// <summary>
        /// Leaves every string field null and every counter zero, with no parent link; the values
        /// come from a later LoadFromXml call.
        /// </summary>
        public DbgAcLinkT2DTx() : base()
        {
        }

        /// <summary>
        /// Links this object into a tree in both directions: the object records its parent and the
        /// parent records the object. Nothing is loaded here, so the fields stay null or zero as
        /// with the default constructor. A null pMo fails by the time AddManagedObject is called on
        /// it.
        /// </summary>
        public DbgAcLinkT2DTx(ManagedObject pMo)
        {

            // The parent link is set first, so by the time the parent receives this object, the
            // object's own parent link is already in place.
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);

        }

        /// <summary>
        /// Assigns the whole FLD_MASK0 value rather than OR-ing it in, so whatever dirtyMask0 held
        /// before is replaced by exactly the four low bits. WriteXml in Dirty mode relies on
        /// IsDirty() to decide whether this element is written at all.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }
        
        
        /// <summary>
        /// The counter getters have no setter. Each value is whatever LoadFromXml last parsed with
        /// XmlConvert.ToUInt64, or zero on a fresh object if the attribute was absent or failed to
        /// parse.
        /// </summary>
        public ulong AdmitB { get
                                  {
                                      return admitB;
                                  }
            }
        
       
        public ulong AdmitP { get
                                  {
                                      return admitP;
                                  }
            }
        
       
        public ulong AdmitTotB { get
                                  {
                                      return admitTotB;
                                  }
            }
        
       
        public ulong AdmitTotP { get
                                  {
                                      return admitTotP;
                                  }
            }
        
       
        /// <summary>
        /// Unlike the other getters this one is protected internal, so only derived classes and
        /// code in the same assembly can read it. childAction is still written to and read from XML
        /// like every other attribute, yet the Meta property list has no entry for it.
        /// </summary>
        protected internal string ChildAction { get
                                  {
                                      return childAction;
                                  }
            }
        
       
        public ulong DropB { get
                                  {
                                      return dropB;
                                  }
            }
        
       
        public ulong DropP { get
                                  {
                                      return dropP;
                                  }
            }
        
       
        public ulong DropTotB { get
                                  {
                                      return dropTotB;
                                  }
            }
        
       
        public ulong DropTotP { get
                                  {
                                      return dropTotP;
                                  }
            }
        
       
        /// <summary>
        /// Held as a string, not a number, so LoadFromXml stores whatever text arrives; the
        /// "1-16000" range in DstNodeIdMeta is not checked anywhere in this class.
        /// </summary>
        public string DstNodeId { get
                                  {
                                      return dstNodeId;
                                  }
            }
        
       
        /// <summary>
        /// Its metadata range starts at 0 ("0-16000") where DstNodeId's starts at 1, so this second
        /// node id is the one whose description admits zero.
        /// </summary>
        public string DstNodeId2 { get
                                  {
                                      return dstNodeId2;
                                  }
            }
        
       
        /// <summary>
        /// The port and slot strings are the naming fields. MakeRn builds the relative name from
        /// the source and destination slot and port, so changing any of these four changes the name
        /// this object produces.
        /// </summary>
        public string DstPortId { get
                                  {
                                      return dstPortId;
                                  }
            }
        
       
        public string DstSlotId { get
                                  {
                                      return dstSlotId;
                                  }
            }
        
       
        /// <summary>
        /// Timestamps stay as raw strings and nothing here parses them. A value that breaks the
        /// pattern in FirstCollTsMeta is still stored and written back unchanged.
        /// </summary>
        public string FirstCollTs { get
                                  {
                                      return firstCollTs;
                                  }
            }
        
       
        public string LastCollTs { get
                                  {
                                      return lastCollTs;
                                  }
            }
        
       
        public string LcOwn { get
                                  {
                                      return lcOwn;
                                  }
            }
        
       
        /// <summary>
        /// ModTsMeta marks this ReadOnly, but within this class that only affects the description:
        /// LoadFromXml assigns modTs the same way as the ReadWrite fields.
        /// </summary>
        public string ModTs { get
                                  {
                                      return modTs;
                                  }
            }
        
       
        /// <summary>
        /// Stored and written back verbatim. In this class pathDn plays no part in naming and is
        /// never compared with dn.
        /// </summary>
        public string PathDn { get
                                  {
                                      return pathDn;
                                  }
            }
        
       
        /// <summary>
        /// Stored verbatim. PathTypeMeta lists the word values defaultValue, nodeToNode, nodeToVpc,
        /// vpcToNode and vpcToVpc, but LoadFromXml does not compare against them.
        /// </summary>
        public string PathType { get
                                  {
                                      return pathType;
                                  }
            }
        
       
        /// <summary>
        /// The only uint-typed property. It is parsed with XmlConvert.ToUInt32, so a value above
        /// 4294967295 does not fit and ends up in xtraProperty instead.
        /// </summary>
        public uint SeqNo { get
                                  {
                                      return seqNo;
                                  }
            }
        
       
        /// <summary>
        /// Source-side counterpart of DstNodeId, with the same "1-16000" range in its metadata and
        /// no check of it when loaded.
        /// </summary>
        public string SrcNodeId { get
                                  {
                                      return srcNodeId;
                                  }
            }
        
       
        /// <summary>
        /// Counterpart of DstNodeId2; its range "0-16000" also admits zero.
        /// </summary>
        public string SrcNodeId2 { get
                                  {
                                      return srcNodeId2;
                                  }
            }
        
       
        /// <summary>
        /// One of the four naming inputs to MakeRn, placed second in the generated name after
        /// SrcSlotId.
        /// </summary>
        public string SrcPortId { get
                                  {
                                      return srcPortId;
                                  }
            }
        
       
        /// <summary>
        /// The first value in the name MakeRn builds, ahead of SrcPortId, DstSlotId and DstPortId.
        /// </summary>
        public string SrcSlotId { get
                                  {
                                      return srcSlotId;
                                  }
            }



        /// <summary>
        /// Appends to the inherited child list after a cast to AciBase. An object that is not an
        /// AciBase throws InvalidCastException and is not added. Unlike the parent constructor,
        /// this does not give the added object a parent link.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            child.Add((AciBase)mo);
        }

        /// <summary>
        /// Uses "dbgAcLinkT2DTx" as the element name, the same XML name that Meta carries.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "dbgAcLinkT2DTx", option);
        }

        /// <summary>
        /// Writes one element as start tag, attributes, children, end tag. In All mode all 27
        /// attributes are written in alphabetical order. In any other mode no attribute is written,
        /// but the element and its children still are. Dirty mode also returns before writing
        /// anything when IsDirty() is false.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
           
            // Only this check looks at dirtiness. A clean object in Dirty mode writes nothing at
            // all, not even an empty element, and its children are skipped with it.
            if (option == WriteXmlOption.Dirty && !IsDirty())
            {
                return;
            }
            // Reached in every mode that passes the check above, so Dirty mode on a dirty object
            // yields an element with no attributes that still contains its children's output.
            w.WriteStartElement(localName);
           
           // Each attribute has its own All-only guard. A new attribute needs the same guard, or
           // it would also be written in Dirty mode.
           if(option == WriteXmlOption.All)
           {
            // XmlConvert.ToString writes the ulong as invariant decimal text, for example 1500
            // becomes "1500" with no grouping, which XmlConvert.ToUInt64 in LoadFromXml reads back
            // exactly.
            w.WriteAttributeString("admitB", XmlConvert.ToString(admitB));
           }
          
           if(option == WriteXmlOption.All)
           {
            w.WriteAttributeString("admitP", XmlConvert.ToString(admitP));
           }
          
           if(option == WriteXmlOption.All)
           {
            w.WriteAttributeString("admitTotB", XmlConvert.ToString(admitTotB));
           }
          
           if(option == WriteXmlOption.All)
           {
            w.WriteAttributeString("admitTotP", XmlConvert.ToString(admitTotP));
           }
          
           if(option == WriteXmlOption.All)
           {
            // String fields are written as they are. A field still null from construction is
            // written with an empty value rather than left out.
            w.WriteAttributeString("childAction", childAction);
           }
          
           if(option == WriteXmlOption.All)
           {
            // dn is written before rn, and the rn attribute below falls back to dn when rn is
            // empty.
            w.WriteAttributeString("dn", dn);
           }
          
           if(option == WriteXmlOption.All)
           {
            w.WriteAttributeString("dropB", XmlConvert.ToString(dropB));
           }
          
           if(option == WriteXmlOption.All)
           {
            w.WriteAttributeString("dropP", XmlConvert.ToString(dropP));
           }
          
           if(option == WriteXmlOption.All)
           {
            w.WriteAttributeString("dropTotB", XmlConvert.ToString(dropTotB));
           }
          
           if(option == WriteXmlOption.All)
           {
            w.WriteAttributeString("dropTotP", XmlConvert.ToString(dropTotP));
           }
          
           if(option == WriteXmlOption.All)
           {
            w.WriteAttributeString("dstNodeId", dstNodeId);
           }
          
           if(option == WriteXmlOption.All)
           {
            w.WriteAttributeString("dstNodeId2", dstNodeId2);
           }
          
           if(option == WriteXmlOption.All)
           {
            w.WriteAttributeString("dstPortId", dstPortId);
           }
          
           if(option == WriteXmlOption.All)
           {
            w.WriteAttributeString("dstSlotId", dstSlotId);
           }
          
           if(option == WriteXmlOption.All)
           {
            w.WriteAttributeString("firstCollTs", firstCollTs);
           }
          
           if(option == WriteXmlOption.All)
           {
            w.WriteAttributeString("lastCollTs", lastCollTs);
           }
          
           if(option == WriteXmlOption.All)
           {
            w.WriteAttributeString("lcOwn", lcOwn);
           }
          
           if(option == WriteXmlOption.All)
           {
            w.WriteAttributeString("modTs", modTs);
           }
          
           if(option == WriteXmlOption.All)
           {
            w.WriteAttributeString("pathDn", pathDn);
           }
          
           if(option == WriteXmlOption.All)
           {
            w.WriteAttributeString("pathType", pathType);
           }
          
           // The derived name is only written out. The rn field itself stays empty, so each later
           // WriteXml derives it again from the current dn.
           if(option == WriteXmlOption.All)
           {
            // If rn is empty but dn is set, the last path segment of dn is used. Example: dn
            // "a/b/linkT2DTx-1-2-to-3-4" gives "linkT2DTx-1-2-to-3-4".
            w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
           }
          
           if(option == WriteXmlOption.All)
           {
            // seqNo is a uint, so the text is at most "4294967295", which ToUInt32 in LoadFromXml
            // reads back without loss.
            w.WriteAttributeString("seqNo", XmlConvert.ToString(seqNo));
           }
          
           if(option == WriteXmlOption.All)
           {
            w.WriteAttributeString("srcNodeId", srcNodeId);
           }
          
           if(option == WriteXmlOption.All)
           {
            w.WriteAttributeString("srcNodeId2", srcNodeId2);
           }
          
           if(option == WriteXmlOption.All)
           {
            w.WriteAttributeString("srcPortId", srcPortId);
           }
          
           if(option == WriteXmlOption.All)
           {
            w.WriteAttributeString("srcSlotId", srcSlotId);
           }
          
           if(option == WriteXmlOption.All)
           {
            // status is written as stored. StatusMeta's pattern describes comma-separated lists
            // such as "created,modified", but nothing here checks the value against it.
            w.WriteAttributeString("status", status);
           }
          
                     
            // Children are written after all of this element's attributes and before its end tag.
            // They receive the same option, so each child applies its own Dirty check.
            childWriteXml(w, option);
            // Closes the element opened above; each child's WriteXml has to close its own elements
            // for this end tag to land on the right element.
            w.WriteEndElement();
        }

        /// <summary>
        /// Expects r on the start tag of this object's element. It reads the attributes into fields
        /// and then, unless the element is self-closing, walks the content. Each nested element
        /// goes to a new object from ClassFactory, and the method returns at the first end tag it
        /// meets. Acihandle is stored with SetHandle and passed to every child.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {          
            // IsEmptyElement describes the element node, so it is captured here before
            // MoveToNextAttribute moves the reader onto the attributes.
            bool isEmpty = r.IsEmptyElement;
            // The handle is stored before any child is created, and the same handle goes to each
            // child's LoadFromXml below.
            SetHandle(Acihandle);
            // Visits each attribute once in document order. Order matters only for rn, whose
            // fallback uses dn as read so far.
            while (r.MoveToNextAttribute())
            {               
                // The try covers one attribute at a time. A value that fails to convert is kept in
                // xtraProperty, and the loop goes on with the next attribute.
                try
                {                 
                    switch (r.Name)
                    {
                        case "admitB":
                                                         
                            // XmlConvert.ToUInt64 throws on text such as "abc" or "-5" and on
                            // anything above 18446744073709551615. The catch then stores the text
                            // under "AdmitB", and admitB keeps its earlier value.
                            admitB = XmlConvert.ToUInt64(r.Value);                                                           
                            break;
                        
                        case "admitP":
                                                         
                            admitP = XmlConvert.ToUInt64(r.Value);                                                           
                            break;
                        
                        case "admitTotB":
                                                         
                            admitTotB = XmlConvert.ToUInt64(r.Value);                                                           
                            break;
                        
                        case "admitTotP":
                                                         
                            admitTotP = XmlConvert.ToUInt64(r.Value);                                                           
                            break;
                        
                        case "childAction":
                                                         
                            childAction = r.Value;                                                           
                            break;
                        
                        case "dn":
                                                         
                            // dn is assigned only here. If the rn attribute comes after dn, an
                            // empty rn can be derived from it. If rn comes first, dn is still
                            // unset at that moment and an empty rn stays empty.
                            dn = r.Value;                                                           
                            break;
                        
                        case "dropB":
                                                         
                            dropB = XmlConvert.ToUInt64(r.Value);                                                           
                            break;
                        
                        case "dropP":
                                                         
                            dropP = XmlConvert.ToUInt64(r.Value);                                                           
                            break;
                        
                        case "dropTotB":
                                                         
                            dropTotB = XmlConvert.ToUInt64(r.Value);                                                           
                            break;
                        
                        case "dropTotP":
                                                         
                            dropTotP = XmlConvert.ToUInt64(r.Value);                                                           
                            break;
                        
                        case "dstNodeId":
                                                         
                            dstNodeId = r.Value;                                                           
                            break;
                        
                        case "dstNodeId2":
                                                         
                            dstNodeId2 = r.Value;                                                           
                            break;
                        
                        case "dstPortId":
                                                         
                            dstPortId = r.Value;                                                           
                            break;
                        
                        case "dstSlotId":
                                                         
                            dstSlotId = r.Value;                                                           
                            break;
                        
                        case "firstCollTs":
                                                         
                            firstCollTs = r.Value;                                                           
                            break;
                        
                        case "lastCollTs":
                                                         
                            lastCollTs = r.Value;                                                           
                            break;
                        
                        case "lcOwn":
                                                         
                            lcOwn = r.Value;                                                           
                            break;
                        
                        case "modTs":
                                                         
                            modTs = r.Value;                                                           
                            break;
                        
                        case "pathDn":
                                                         
                            pathDn = r.Value;                                                           
                            break;
                        
                        case "pathType":
                                                         
                            pathType = r.Value;                                                           
                            break;
                        
                        case "rn":
                                                         
                            // The fallback keeps what follows the last slash that is not inside
                            // square brackets. For dn "a/b/x-[p/q]" it gives rn "x-[p/q]": the
                            // slash in "[p/q]" is at bracket depth 1, and the (?(d)(?!)) test
                            // rejects it. If dn has no such slash, nothing matches and rn becomes
                            // the whole dn.
                            rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;                                                           
                            break;
                        
                        case "seqNo":
                                                         
                            // ToUInt32 rejects anything above 4294967295. For example,
                            // "4294967296" throws, the text is kept in xtraProperty under "SeqNo",
                            // and seqNo keeps its earlier value.
                            seqNo = XmlConvert.ToUInt32(r.Value);                                                           
                            break;
                        
                        case "srcNodeId":
                                                         
                            srcNodeId = r.Value;                                                           
                            break;
                        
                        case "srcNodeId2":
                                                         
                            srcNodeId2 = r.Value;                                                           
                            break;
                        
                        case "srcPortId":
                                                         
                            srcPortId = r.Value;                                                           
                            break;
                        
                        case "srcSlotId":
                                                         
                            srcSlotId = r.Value;                                                           
                            break;
                        
                        case "status":
                                                         
                            status = r.Value;                                                           
                            break;
                        
                            // An unknown attribute name is not an error; it is added to
                            // xtraProperty with Add. If Add throws, the catch below stores the
                            // same key through the indexer instead.
                            default:                           
                           
                                // Attribute names with no case here are kept under a key whose
                                // first letter is capitalized, for example "fooBar" becomes
                                // "FooBar".
                                xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);                           
                           
                            break;
                    }
                }
                catch
                {   
                                       
                   // Shared fallback for every case. A failed conversion and a failed Add both end
                   // here, and the raw text is stored under the capitalized attribute name.
                   xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;                                   
                }             
            }

            // A self-closing element has no content and no end tag. Returning here keeps the loop
            // below from consuming the nodes that follow this element.
            if(isEmpty)
            {
                return;
            }

            // r.Read moves off the last attribute into the element content. If the input ends
            // first, Read returns false and the method returns without error.
            while (r.Read())
            {

                // The first end tag met is taken as this element's close. That holds only while
                // each child's LoadFromXml returns with the reader on its own end tag, or on its
                // last attribute when it is self-closing, as this method does.
                if (r.NodeType == XmlNodeType.EndElement)
                {                  
                    return;
                }

                // Text, whitespace, comments and other non-element nodes inside the element are
                // skipped without being stored.
                if (r.NodeType != XmlNodeType.Element)
                {
                    continue;
                }
                
                    // The child's class is chosen from the element name alone; its attributes and
                    // content are then read by that object's own LoadFromXml.
                    AciBase child = ClassFactory.CreateObject(r.Name);

                    // The child joins the list before it loads, so if its LoadFromXml throws, the
                    // partly loaded child stays in the list.
                    this.child.Add(child);
                    child.LoadFromXml(r, Acihandle);
             
            }
        }

        /// <summary>
        /// Fills the rn template given in Meta from the four naming fields. For example, srcSlotId
        /// "1", srcPortId "49", dstSlotId "2" and dstPortId "50" give "linkT2DTx-1-49-to-2-50". A
        /// null field is formatted as empty text, so a fresh object gives "linkT2DTx---to--".
        /// </summary>
        public override string MakeRn()
        {                 
           return string.Format("linkT2DTx-{0}-{1}-to-{2}-{3}", srcSlotId, srcPortId, dstSlotId, dstPortId);
        }
        /// <summary>
        /// Returns the fixed text "None" whatever the fields hold; string.Format with no
        /// placeholders returns its format string unchanged.
        /// </summary>
        public string MakePDn()
        {                 
           return string.Format("None");
        }

		/// <summary>
		/// Lists the same five role names as the role array passed to Meta. The two are separate
		/// arrays, so editing one does not change the other.
		/// </summary>
		public static string[] AccessPrivilege = {"admin", "fabric-connectivity-mgmt", "fabric-connectivity-util", "fabric-equipment", "ops"};

        #region Property Metadata

#region AdmitB
        /// <summary>
        /// Each property description here passes, in order: property name, XML attribute name, CLR
        /// type, a version constant, an access kind, two values that are null here, an optional
        /// pattern, a list of word values and a list of range strings. The admit counters are
        /// ReadWrite ulongs with no pattern, no word values and the range "0-4294967295".
        /// </summary>
        public static readonly AciPropertyMeta AdmitBMeta = new AciPropertyMeta("AdmitB",
                                            "admitB",
                                            typeof(ulong),
                                            _VersionMeta.Version102j, 
                                            AciPropertyMeta.AccessType.ReadWrite,
                                                null, 
                                                null,
                                            null,
                                            new string[] {},
                                            new string[] {"0-4294967295"}
                                            );  
        
#endregion


#region AdmitP
        public static readonly AciPropertyMeta AdmitPMeta = new AciPropertyMeta("AdmitP",
                                            "admitP",
                                            typeof(ulong),
                                            _VersionMeta.Version102j, 
                                            AciPropertyMeta.AccessType.ReadWrite,
                                                null, 
                                                null,
                                            null,
                                            new string[] {},
                                            new string[] {"0-4294967295"}
                                            );  
        
#endregion


#region AdmitTotB
        public static readonly AciPropertyMeta AdmitTotBMeta = new AciPropertyMeta("AdmitTotB",
                                            "admitTotB",
                                            typeof(ulong),
                                            _VersionMeta.Version102j, 
                                            AciPropertyMeta.AccessType.ReadWrite,
                                                null, 
                                                null,
                                            null,
                                            new string[] {},
                                            new string[] {"0-4294967295"}
                                            );  
        
#endregion


#region AdmitTotP
        public static readonly AciPropertyMeta AdmitTotPMeta = new AciPropertyMeta("AdmitTotP",
                                            "admitTotP",
                                            typeof(ulong),
                                            _VersionMeta.Version102j, 
                                            AciPropertyMeta.AccessType.ReadWrite,
                                                null, 
                                                null,
                                            null,
                                            new string[] {},
                                            new string[] {"0-4294967295"}
                                            );  
        
#endregion


#region Dn
        /// <summary>
        /// Dn is ReadOnly and is one of three string entries, with PathDn and Rn, given 0 and 256
        /// where every other entry passes null.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn",
                                            "dn",
                                            typeof(string),
                                            _VersionMeta.Version102j, 
                                            AciPropertyMeta.AccessType.ReadOnly,
                                                0, 
                                                256,
                                            null,
                                            new string[] {},
                                            new string[] {"0-4294967295"}
                                            );  
        
#endregion


#region DropB
        /// <summary>
        /// The drop counters follow exactly the same shape as the admit counters above: ReadWrite
        /// ulong, no pattern, no word values, range "0-4294967295".
        /// </summary>
        public static readonly AciPropertyMeta DropBMeta = new AciPropertyMeta("DropB",
                                            "dropB",
                                            typeof(ulong),
                                            _VersionMeta.Version102j, 
                                            AciPropertyMeta.AccessType.ReadWrite,
                                                null, 
                                                null,
                                            null,
                                            new string[] {},
                                            new string[] {"0-4294967295"}
                                            );  
        
#endregion


#region DropP
        public static readonly AciPropertyMeta DropPMeta = new AciPropertyMeta("DropP",
                                            "dropP",
                                            typeof(ulong),
                                            _VersionMeta.Version102j, 
                                            AciPropertyMeta.AccessType.ReadWrite,
                                                null, 
                                                null,
                                            null,
                                            new string[] {},
                                            new string[] {"0-4294967295"}
                                            );  
        
#endregion


#region DropTotB
        public static readonly AciPropertyMeta DropTotBMeta = new AciPropertyMeta("DropTotB",
                                            "dropTotB",
                                            typeof(ulong),
                                            _VersionMeta.Version102j, 
                                            AciPropertyMeta.AccessType.ReadWrite,
                                                null, 
                                                null,
                                            null,
                                            new string[] {},
                                            new string[] {"0-4294967295"}
                                            );  
        
#endregion


#region DropTotP
        public static readonly AciPropertyMeta DropTotPMeta = new AciPropertyMeta("DropTotP",
                                            "dropTotP",
                                            typeof(ulong),
                                            _VersionMeta.Version102j, 
                                            AciPropertyMeta.AccessType.ReadWrite,
                                                null, 
                                                null,
                                            null,
                                            new string[] {},
                                            new string[] {"0-4294967295"}
                                            );  
        
#endregion


#region DstNodeId
        /// <summary>
        /// The destination node id has "defaultValue" as its only word value and the range
        /// "1-16000". Its access kind is ReadWrite, and the node ids are not among the placeholders
        /// of Meta's rn template.
        /// </summary>
        public static readonly AciPropertyMeta DstNodeIdMeta = new AciPropertyMeta("DstNodeId",
                                            "dstNodeId",
                                            typeof(string),
                                            _VersionMeta.Version102j, 
                                            AciPropertyMeta.AccessType.ReadWrite,
                                                null, 
                                                null,
                                            null,
                                            new string[] {"defaultValue"},
                                            new string[] {"1-16000"}
                                            );  
        
#endregion


#region DstNodeId2
        public static readonly AciPropertyMeta DstNodeId2Meta = new AciPropertyMeta("DstNodeId2",
                                            "dstNodeId2",
                                            typeof(string),
                                            _VersionMeta.Version102j, 
                                            AciPropertyMeta.AccessType.ReadWrite,
                                                null, 
                                                null,
                                            null,
                                            new string[] {"defaultValue"},
                                            new string[] {"0-16000"}
                                            );  
        
#endregion


#region DstPortId
        /// <summary>
        /// The slot and port ids are the only four entries marked Naming. They match the four
        /// placeholders in Meta's rn template and the four arguments of MakeRn; ports carry the
        /// range "1-127".
        /// </summary>
        public static readonly AciPropertyMeta DstPortIdMeta = new AciPropertyMeta("DstPortId",
                                            "dstPortId",
                                            typeof(string),
                                            _VersionMeta.Version102j, 
                                            AciPropertyMeta.AccessType.Naming,
                                                null, 
                                                null,
                                            null,
                                            new string[] {"defaultValue"},
                                            new string[] {"1-127"}
                                            );  
        
#endregion


#region DstSlotId
        /// <summary>
        /// Slots carry the range "1-16", narrower than the port range, and like the ports their
        /// only word value is "defaultValue".
        /// </summary>
        public static readonly AciPropertyMeta DstSlotIdMeta = new AciPropertyMeta("DstSlotId",
                                            "dstSlotId",
                                            typeof(string),
                                            _VersionMeta.Version102j, 
                                            AciPropertyMeta.AccessType.Naming,
                                                null, 
                                                null,
                                            null,
                                            new string[] {"defaultValue"},
                                            new string[] {"1-16"}
                                            );  
        
#endregion


#region FirstCollTs
        /// <summary>
        /// The pattern describes a four-digit year, two-digit month and day, a "T", hours 00 to 23,
        /// minutes and seconds, an optional dot with three digits and an optional "+HH:MM" offset.
        /// Only a plus sign appears before the offset in the pattern.
        /// </summary>
        public static readonly AciPropertyMeta FirstCollTsMeta = new AciPropertyMeta("FirstCollTs",
                                            "firstCollTs",
                                            typeof(string),
                                            _VersionMeta.Version102j, 
                                            AciPropertyMeta.AccessType.ReadWrite,
                                                null, 
                                                null,
                                            @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",
                                            new string[] {},
                                            new string[] {"0-4294967295"}
                                            );  
        
#endregion


#region LastCollTs
        /// <summary>
        /// Uses the same timestamp pattern as FirstCollTsMeta, so both collection timestamps share
        /// one described format.
        /// </summary>
        public static readonly AciPropertyMeta LastCollTsMeta = new AciPropertyMeta("LastCollTs",
                                            "lastCollTs",
                                            typeof(string),
                                            _VersionMeta.Version102j, 
                                            AciPropertyMeta.AccessType.ReadWrite,
                                                null, 
                                                null,
                                            @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",
                                            new string[] {},
                                            new string[] {"0-4294967295"}
                                            );  
        
#endregion


#region LcOwn
        /// <summary>
        /// LcOwn is ReadOnly with six word values: defaultValue, implicit, local, policy, replica
        /// and resolveOnBehalf. It has no pattern and keeps the wide range string.
        /// </summary>
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn",
                                            "lcOwn",
                                            typeof(string),
                                            _VersionMeta.Version102j, 
                                            AciPropertyMeta.AccessType.ReadOnly,
                                                null, 
                                                null,
                                            null,
                                            new string[] {"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"},
                                            new string[] {"0-4294967295"}
                                            );  
        
#endregion


#region ModTs
        /// <summary>
        /// ModTs shares the timestamp pattern and also lists the words "defaultValue" and "never",
        /// so its description allows a word in place of a timestamp.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs",
                                            "modTs",
                                            typeof(string),
                                            _VersionMeta.Version102j, 
                                            AciPropertyMeta.AccessType.ReadOnly,
                                                null, 
                                                null,
                                            @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",
                                            new string[] {"defaultValue", "never"},
                                            new string[] {"0-4294967295"}
                                            );  
        
#endregion


#region PathDn
        /// <summary>
        /// PathDn is ReadWrite, unlike Dn and Rn, though it carries the same 0 and 256 pair.
        /// </summary>
        public static readonly AciPropertyMeta PathDnMeta = new AciPropertyMeta("PathDn",
                                            "pathDn",
                                            typeof(string),
                                            _VersionMeta.Version102j, 
                                            AciPropertyMeta.AccessType.ReadWrite,
                                                0, 
                                                256,
                                            null,
                                            new string[] {},
                                            new string[] {"0-4294967295"}
                                            );  
        
#endregion


#region PathType
        /// <summary>
        /// These word values are the only ones listed for PathType; LoadFromXml still stores any
        /// text it receives.
        /// </summary>
        public static readonly AciPropertyMeta PathTypeMeta = new AciPropertyMeta("PathType",
                                            "pathType",
                                            typeof(string),
                                            _VersionMeta.Version102j, 
                                            AciPropertyMeta.AccessType.ReadWrite,
                                                null, 
                                                null,
                                            null,
                                            new string[] {"defaultValue", "nodeToNode", "nodeToVpc", "vpcToNode", "vpcToVpc"},
                                            new string[] {"0-4294967295"}
                                            );  
        
#endregion


#region Rn
        /// <summary>
        /// Rn is ReadOnly; in this class it is filled from the XML attribute or derived from dn,
        /// never from MakeRn.
        /// </summary>
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn",
                                            "rn",
                                            typeof(string),
                                            _VersionMeta.Version102j, 
                                            AciPropertyMeta.AccessType.ReadOnly,
                                                0, 
                                                256,
                                            null,
                                            new string[] {},
                                            new string[] {"0-4294967295"}
                                            );  
        
#endregion


#region SeqNo
        /// <summary>
        /// SeqNo is described as typeof(uint), matching its field, and its range "0-4294967295" is
        /// exactly the span of uint.
        /// </summary>
        public static readonly AciPropertyMeta SeqNoMeta = new AciPropertyMeta("SeqNo",
                                            "seqNo",
                                            typeof(uint),
                                            _VersionMeta.Version102j, 
                                            AciPropertyMeta.AccessType.ReadWrite,
                                                null, 
                                                null,
                                            null,
                                            new string[] {},
                                            new string[] {"0-4294967295"}
                                            );  
        
#endregion


#region SrcNodeId
        public static readonly AciPropertyMeta SrcNodeIdMeta = new AciPropertyMeta("SrcNodeId",
                                            "srcNodeId",
                                            typeof(string),
                                            _VersionMeta.Version102j, 
                                            AciPropertyMeta.AccessType.ReadWrite,
                                                null, 
                                                null,
                                            null,
                                            new string[] {"defaultValue"},
                                            new string[] {"1-16000"}
                                            );  
        
#endregion


#region SrcNodeId2
        public static readonly AciPropertyMeta SrcNodeId2Meta = new AciPropertyMeta("SrcNodeId2",
                                            "srcNodeId2",
                                            typeof(string),
                                            _VersionMeta.Version102j, 
                                            AciPropertyMeta.AccessType.ReadWrite,
                                                null, 
                                                null,
                                            null,
                                            new string[] {"defaultValue"},
                                            new string[] {"0-16000"}
                                            );  
        
#endregion


#region SrcPortId
        public static readonly AciPropertyMeta SrcPortIdMeta = new AciPropertyMeta("SrcPortId",
                                            "srcPortId",
                                            typeof(string),
                                            _VersionMeta.Version102j, 
                                            AciPropertyMeta.AccessType.Naming,
                                                null, 
                                                null,
                                            null,
                                            new string[] {"defaultValue"},
                                            new string[] {"1-127"}
                                            );  
        
#endregion


#region SrcSlotId
        public static readonly AciPropertyMeta SrcSlotIdMeta = new AciPropertyMeta("SrcSlotId",
                                            "srcSlotId",
                                            typeof(string),
                                            _VersionMeta.Version102j, 
                                            AciPropertyMeta.AccessType.Naming,
                                                null, 
                                                null,
                                            null,
                                            new string[] {"defaultValue"},
                                            new string[] {"1-16"}
                                            );  
        
#endregion


#region Status
        /// <summary>
        /// The pattern allows up to two "word," items followed by at most one more word, each word
        /// being created, modified or deleted. "created", "modified,deleted" and the empty string
        /// all fit it.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status",
                                            "status",
                                            typeof(string),
                                            _VersionMeta.Version102j, 
                                            AciPropertyMeta.AccessType.ReadWrite,
                                                null, 
                                                null,
                                            @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}",
                                            new string[] {},
                                            new string[] {"0-4294967295"}
                                            );  
        
#endregion

#endregion


        /// <summary>
        /// Describes the class as a whole: class name, the XML name "dbgAcLinkT2DTx" that WriteXml
        /// uses, the rn template, OutputOnly access, an empty array, the five roles and the 26
        /// property descriptions in alphabetical order. Static initializers run in textual order,
        /// so every *Meta field above is already set when this list is built; moving Meta above
        /// them would put nulls in the list.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("DbgAcLinkT2DTx","dbgAcLinkT2DTx","linkT2DTx-{srcSlotId}-{srcPortId}-to-{dstSlotId}-{dstPortId}", _VersionMeta.Version102j,
             AciMoMeta.AccessType.OutputOnly, new string[] {}, new string[] { "admin", "fabric-connectivity-mgmt", "fabric-connectivity-util", "fabric-equipment", "ops" }
              , new AciPropertyMeta[] { AdmitBMeta, AdmitPMeta, AdmitTotBMeta, AdmitTotPMeta, DnMeta, DropBMeta, DropPMeta, DropTotBMeta, DropTotPMeta, DstNodeIdMeta, DstNodeId2Meta, DstPortIdMeta, DstSlotIdMeta, FirstCollTsMeta, LastCollTsMeta, LcOwnMeta, ModTsMeta, PathDnMeta, PathTypeMeta, RnMeta, SeqNoMeta, SrcNodeIdMeta, SrcNodeId2Meta, SrcPortIdMeta, SrcSlotIdMeta, StatusMeta });                               

		    

        /// <summary>
        /// Backing fields for the getters above. Each starts null or zero and is assigned only in
        /// LoadFromXml, which leaves a field unchanged when its attribute is absent or fails to
        /// convert.
        /// </summary>
        private ulong admitB;
        private ulong admitP;
        private ulong admitTotB;
        private ulong admitTotP;
        private string childAction;
        private ulong dropB;
        private ulong dropP;
        private ulong dropTotB;
        private ulong dropTotP;
        private string dstNodeId;
        private string dstNodeId2;
        private string dstPortId;
        private string dstSlotId;
        private string firstCollTs;
        private string lastCollTs;
        private string lcOwn;
        private string modTs;
        private string pathDn;
        private string pathType;
        /// <summary>
        /// uint rather than ulong, which is why LoadFromXml parses this one with ToUInt32 instead
        /// of ToUInt64.
        /// </summary>
        private uint seqNo;
        private string srcNodeId;
        private string srcNodeId2;
        private string srcPortId;
        private string srcSlotId;



        /// <summary>
        /// The four low bits, 0xF. MarkDirty assigns this value to dirtyMask0 as a whole, and it is
        /// the only mask value this class sets.
        /// </summary>
        private const UInt32 FLD_MASK0 = 0xFu;
   }
}
