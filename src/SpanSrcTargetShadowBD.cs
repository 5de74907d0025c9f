/*
 * Holds one read-only managed object of class spanSrcTargetShadowBD, whose string fields are
 * filled only from XML attributes and written back out as XML. LoadFromXml copies each known
 * attribute into its field and stores unknown ones in the extras store. It then builds child
 * objects through ClassFactory until it reaches this element's closing tag. WriteXml reverses the
 * process: it emits every attribute only under the All option, then passes the same option to
 * childWriteXml. The static meta objects describe each property's XML name, access type and
 * allowed values, and rn is derived from dn whenever it is empty.
 */
using System;
using System.Linq;
using System.Xml;


using System.Text.RegularExpressions;
namespace Calranex.Aci
{
    /// <summary>
    /// There are no setters, so field values come only from LoadFromXml; dn, rn, status, child,
    /// xtraProperty and dirtyMask0 are inherited, not declared here.
    /// </summary>
    public class SpanSrcTargetShadowBD : ManagedObject 
    { 
        // Property Declarations
private string bdDn;
private string  childAction ;
private string descr;
private string lcOwn;
private string modTs;
private string name;
private string ownerKey;
private string ownerTag;

/// <summary>
/// MarkDirty copies this constant into dirtyMask0, which sets its low four bits in one step.
/// </summary>
private const uint FLD_MASK0 = 0x0000000fU;
        //Access control privilege
        public static string[] AccessPrivilege = {"admin", "tenant-protocol-l2"}; 
        //Constructors
        public SpanSrcTargetShadowBD() { } 
        
        /// <summary>
        /// Links the objects both ways: the parent is recorded on this object, and this object is
        /// appended to the parent's children. pMo must not be null.
        /// </summary>
        public SpanSrcTargetShadowBD(ManagedObject pMo)
        {
            // Set Parent MO
            SetParentManagedObject(pMo);
            // Add to parent.
            pMo.AddManagedObject(this);
        }
        /// <summary>
        /// This assigns the mask rather than OR-ing it, so any bits of dirtyMask0 outside FLD_MASK0
        /// are cleared.
        /// </summary>
        public override void MarkDirty()
        { 
            dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// Stays null unless LoadFromXml has read a bdDn attribute.
        /// </summary>
        public string BdDn { get { return bdDn; } }
        /// <summary>
        /// Visible only to the assembly and subclasses, and unlike the other fields it has no
        /// AciPropertyMeta in Meta's list.
        /// </summary>
        protected internal string ChildAction { get { return childAction; }  }
        public string Descr { get { return descr; } }
        public string LcOwn { get { return lcOwn; } }
        public string ModTs { get { return modTs; } }
        public string Name { get { return name; } }
        public string OwnerKey { get { return ownerKey; } }
        public string OwnerTag { get { return ownerTag; } }
        // Method to add MOs to this MO
        public void AddChild(ManagedObject mo) { child.Add(mo);  }
        /// <summary>
        /// Each meta pairs the C# property name with its XML attribute name, its access type, and
        /// either a value pattern or a list of allowed words.
        /// </summary>
        public static readonly AciPropertyMeta BdDnMeta = new AciPropertyMeta("BdDn", "bdDn", typeof(string),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295"  });
public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(string),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[] { }, new string[] { "0-4294967295"  });
public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295"  });
/// <summary>
/// lcOwn is limited to the six listed words rather than a pattern.
/// </summary>
public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {@"defaultValue", @"implicit", @"local", @"policy", @"replica", @"resolveOnBehalf" }, new string[] { "0-4294967295"  });
/// <summary>
/// Accepts a four-digit year, month, day and 24-hour time, with an optional three-digit fraction
/// and an optional +hh:mm offset, or the word defaultValue or never.
/// </summary>
public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {@"defaultValue", @"never" }, new string[] { "0-4294967295"  });
public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[\-\.:_a-zA-Z0-9]{0,64}", new string[] { }, new string[] { "0-4294967295"  });
public static readonly AciPropertyMeta OwnerKeyMeta = new AciPropertyMeta("OwnerKey", "ownerKey", typeof(string),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[] { }, new string[] { "0-4294967295"  });
public static readonly AciPropertyMeta OwnerTagMeta = new AciPropertyMeta("OwnerTag", "ownerTag", typeof(string),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,64}", new string[] { }, new string[] { "0-4294967295"  });
public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295"  });
/// <summary>
/// Allows up to three comma-separated words from created, modified and deleted, such as
/// "created,modified"; an empty string also matches.
/// </summary>
public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] { }, new string[] { "0-4294967295"  });

        /// <summary>
        /// Lists ten property metas in alphabetical order of their XML names; childAction is read
        /// and written but is not among them.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("SpanSrcTargetShadowBD", "spanSrcTargetShadowBD", "shadowbd", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new[] {@"FaultDelegate"}, new[] {"admin", "tenant-protocol-l2"}, new AciPropertyMeta[] {BdDnMeta, DescrMeta, DnMeta, LcOwnMeta, ModTsMeta, NameMeta, OwnerKeyMeta, OwnerTagMeta, RnMeta, StatusMeta});

        // Write XML. 
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
          // Uses the class's own element name; a caller that needs a different tag calls the
          // overload directly.
          WriteXml(w, "spanSrcTargetShadowBD", option);
        }
        /**
         Write XML from appropriate variables
        */
       
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // Under the Dirty option an unchanged object writes nothing at all, neither its
            // element nor its children.
            if ((option == WriteXmlOption.Dirty) && (!IsDirty()))
            {
                return;
            }
            w.WriteStartElement(localName);
            // Every attribute is gated on All, so under Dirty, or any other option, the element is
            // written bare and holds only child output.
            if ((WriteXmlOption.All == option))
            { 
                w.WriteAttributeString("bdDn", bdDn);
            }
            if ((WriteXmlOption.All == option))
            { 
                w.WriteAttributeString("childAction", childAction);
            }
            if ((WriteXmlOption.All == option))
            { 
                w.WriteAttributeString("descr", descr);
            }
            if ((WriteXmlOption.All == option))
            { 
                w.WriteAttributeString("dn", dn);
            }
            if ((WriteXmlOption.All == option))
            { 
                w.WriteAttributeString("lcOwn", lcOwn);
            }
            if ((WriteXmlOption.All == option))
            { 
                w.WriteAttributeString("modTs", modTs);
            }
            if ((WriteXmlOption.All == option))
            { 
                w.WriteAttributeString("name", name);
            }
            if ((WriteXmlOption.All == option))
            { 
                w.WriteAttributeString("ownerKey", ownerKey);
            }
            if ((WriteXmlOption.All == option))
            { 
                w.WriteAttributeString("ownerTag", ownerTag);
            }
            if ((WriteXmlOption.All == option))
            { 
                // An empty rn is rebuilt by removing everything up to the last slash that lies
                // outside square brackets, so "uni/tn-x/bd-[a/b]" gives "bd-[a/b]".
                w.WriteAttributeString("rn", (string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn))? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            }
            if ((WriteXmlOption.All == option))
            { 
                w.WriteAttributeString("status", status);
            }
            // Children get the same option, so under Dirty each child decides for itself whether
            // it appears.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        // Method to load from Xml. 
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Read before the reader moves onto attributes, because on an attribute node
            // IsEmptyElement is false. An empty element has no content or end tag, so reading
            // further would consume the next sibling.
            bool isNested = r.IsEmptyElement;
            SetHandle(Acihandle);
            /** Reading a leaf element */
            while(r.MoveToNextAttribute())
            {
                // Any exception in the switch is caught per attribute, so loading goes on with the
                // next attribute.
                try
                {
                   switch(r.Name)
                   { 
                        case "bdDn":
                        bdDn = r.Value;
                        break;
                        case "childAction":
                        childAction = r.Value;
                        break;
                        case "descr":
                        descr = r.Value;
                        break;
                        case "dn":
                        dn = r.Value;
                        break;
                        case "lcOwn":
                        lcOwn = r.Value;
                        break;
                        case "modTs":
                        modTs = r.Value;
                        break;
                        case "name":
                        name = r.Value;
                        break;
                        case "ownerKey":
                        ownerKey = r.Value;
                        break;
                        case "ownerTag":
                        ownerTag = r.Value;
                        break;
                        case "rn":
                        // The fallback applies only if dn came before rn among the attributes;
                        // while dn is unset, an empty rn is stored as it is.
                        rn = (string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn))? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                        break;
                        case "status":
                        status = r.Value;
                        break;
                        default:
                        // Unknown names are keyed by Utils.FirstCharUpper of the attribute name.
                        xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                        break;
                    }
               }
                catch
                {
                    // Stores the raw value under the same key through the indexer instead of Add.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            if (isNested) {
              return;
            }
            /** Loading child elements recursively */
            while (r.Read())
            {
                // The first EndElement reached closes this element. This holds only if each
                // child's LoadFromXml consumes its own content through its end tag.
                if (r.NodeType == XmlNodeType.EndElement)
                { 
                  break; 
                }
                // Whitespace, text and comment nodes between children are skipped.
                if (r.NodeType != XmlNodeType.Element)
                {
                  continue;
                }
                // The factory picks the class by element name, and the child is attached before
                // its attributes and descendants are loaded.
                AciBase childMo = ClassFactory.CreateObject(r.Name);
                child.Add(childMo);
                childMo.LoadFromXml(r, Acihandle);
            }
        }

        /// <summary>
        /// Returns the fixed string "None" whatever the object's state; no parent dn is computed
        /// from dn.
        /// </summary>
        public string MakePDn()
        {
            string out_dn = string.Format("None");
return out_dn;
            
        }
        
    }
}
