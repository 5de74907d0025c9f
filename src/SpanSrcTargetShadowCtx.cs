/*
 * Represents a read-only spanSrcTargetShadowCtx managed object that is loaded from and serialised
 * to XML, keeping every property as a raw string. LoadFromXml walks the element's attributes into
 * fields, sends unrecognised ones to the extras store, and then recursively creates and loads
 * child objects until this element closes. WriteXml writes the attributes only when the option is
 * All, then hands the same option to childWriteXml. The static property metas and Meta give the
 * wider framework names, access types and value rules, while rn falls back to a value cut from dn.
 */
using System;
using System.Linq;
using System.Xml;


using System.Text.RegularExpressions;
namespace Calranex.Aci
{
    /// <summary>
    /// Exposes only getters, so state arrives solely through LoadFromXml; dn, rn, status, child,
    /// xtraProperty and dirtyMask0 come from the base class.
    /// </summary>
    public class SpanSrcTargetShadowCtx : ManagedObject 
    { 
        // Property Declarations
private string  childAction ;
private string ctxDn;
private string descr;
private string lcOwn;
private string modTs;
private string name;
private string ownerKey;
private string ownerTag;

/// <summary>
/// The value MarkDirty writes into dirtyMask0, the low four bits.
/// </summary>
private const uint FLD_MASK0 = 0x0000000fU;
        //Access control privilege
        public static string[] AccessPrivilege = {"admin", "tenant-protocol-l2"}; 
        //Constructors
        public SpanSrcTargetShadowCtx() { } 
        
        /// <summary>
        /// Registers this object with its parent in both directions, which means pMo cannot be
        /// null.
        /// </summary>
        public SpanSrcTargetShadowCtx(ManagedObject pMo)
        {
            // Set Parent MO
            SetParentManagedObject(pMo);
            // Add to parent.
            pMo.AddManagedObject(this);
        }
        /// <summary>
        /// A plain assignment, so dirty bits outside FLD_MASK0 are lost rather than kept.
        /// </summary>
        public override void MarkDirty()
        { 
            dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// Has no entry in Meta's property list, and only the assembly and derived classes can read
        /// it.
        /// </summary>
        protected internal string ChildAction { get { return childAction; }  }
        /// <summary>
        /// Null until a ctxDn attribute is loaded.
        /// </summary>
        public string CtxDn { get { return ctxDn; } }
        public string Descr { get { return descr; } }
        public string LcOwn { get { return lcOwn; } }
        public string ModTs { get { return modTs; } }
        public string Name { get { return name; } }
        public string OwnerKey { get { return ownerKey; } }
        public string OwnerTag { get { return ownerTag; } }
        // Method to add MOs to this MO
        public void AddChild(ManagedObject mo) { child.Add(mo);  }
        /// <summary>
        /// ctxDn, dn and rn are ReadOnly and share the same pair of numeric arguments, while the
        /// ReadWrite fields carry character-class patterns instead.
        /// </summary>
        public static readonly AciPropertyMeta CtxDnMeta = new AciPropertyMeta("CtxDn", "ctxDn", typeof(string),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295"  });
public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(string),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[] { }, new string[] { "0-4294967295"  });
public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295"  });
/// <summary>
/// Restricted to the listed words: defaultValue, implicit, local, policy, replica or
/// resolveOnBehalf.
/// </summary>
public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {@"defaultValue", @"implicit", @"local", @"policy", @"replica", @"resolveOnBehalf" }, new string[] { "0-4294967295"  });
public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {@"defaultValue", @"never" }, new string[] { "0-4294967295"  });
/// <summary>
/// name allows at most 64 letters, digits, hyphens, dots, colons and underscores, while descr and
/// ownerKey allow 128 characters from a wider set.
/// </summary>
public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[\-\.:_a-zA-Z0-9]{0,64}", new string[] { }, new string[] { "0-4294967295"  });
public static readonly AciPropertyMeta OwnerKeyMeta = new AciPropertyMeta("OwnerKey", "ownerKey", typeof(string),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[] { }, new string[] { "0-4294967295"  });
public static readonly AciPropertyMeta OwnerTagMeta = new AciPropertyMeta("OwnerTag", "ownerTag", typeof(string),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,64}", new string[] { }, new string[] { "0-4294967295"  });
public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295"  });
/// <summary>
/// Matches zero to three comma-joined words out of created, modified and deleted, for example
/// "modified,deleted".
/// </summary>
public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] { }, new string[] { "0-4294967295"  });

        /// <summary>
        /// Groups the ten property metas with the class and element names; the privilege list
        /// matches AccessPrivilege.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("SpanSrcTargetShadowCtx", "spanSrcTargetShadowCtx", "shadowctx", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new[] {@"FaultDelegate"}, new[] {"admin", "tenant-protocol-l2"}, new AciPropertyMeta[] {CtxDnMeta, DescrMeta, DnMeta, LcOwnMeta, ModTsMeta, NameMeta, OwnerKeyMeta, OwnerTagMeta, RnMeta, StatusMeta});

        // Write XML. 
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
          // Supplies the default tag; the overload below accepts any tag name.
          WriteXml(w, "spanSrcTargetShadowCtx", option);
        }
        /**
         Write XML from appropriate variables
        */
       
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // A Dirty write of a clean object returns before anything reaches the writer.
            if ((option == WriteXmlOption.Dirty) && (!IsDirty()))
            {
                return;
            }
            w.WriteStartElement(localName);
            // All eleven attributes share this same All check, so a Dirty write of a dirty object
            // emits an element with no attributes, only children.
            if ((WriteXmlOption.All == option))
            { 
                w.WriteAttributeString("childAction", childAction);
            }
            if ((WriteXmlOption.All == option))
            { 
                w.WriteAttributeString("ctxDn", ctxDn);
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
                // When rn is empty but dn is set, rn is taken as dn after its last top-level
                // slash, ignoring slashes inside brackets, so "uni/tn-t/ctx-[x/y]" yields
                // "ctx-[x/y]".
                w.WriteAttributeString("rn", (string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn))? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            }
            if ((WriteXmlOption.All == option))
            { 
                w.WriteAttributeString("status", status);
            }
            // Passing the option through lets each child apply its own Dirty check.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        // Method to load from Xml. 
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Captured while the reader is still on the element itself, since attribute nodes
            // report false; it tells whether any content or end tag follows.
            bool isNested = r.IsEmptyElement;
            SetHandle(Acihandle);
            /** Reading a leaf element */
            while(r.MoveToNextAttribute())
            {
                // Each attribute is handled in its own try, so a failure on one does not skip the
                // attributes after it.
                try
                {
                   switch(r.Name)
                   { 
                        case "childAction":
                        childAction = r.Value;
                        break;
                        case "ctxDn":
                        ctxDn = r.Value;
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
                        // The dn fallback depends on attribute order: it works only when dn
                        // appeared earlier in the element, and otherwise the empty value is kept.
                        rn = (string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn))? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                        break;
                        case "status":
                        status = r.Value;
                        break;
                        default:
                        // Unrecognised attributes go into the extras store with their first letter
                        // capitalised.
                        xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                        // Any exception thrown by Add above lands in the catch below.
                        break;
                    }
               }
                catch
                {
                    // Assignment failures end up as extras.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // An empty element has nothing more to read, and reading on would step into the
            // parent's remaining content.
            if (isNested) {
              return;
            }
            /** Loading child elements recursively */
            while (r.Read())
            {
                // The loop stops at the first end tag, taken to be this element's own. That
                // requires every child load to consume its subtree fully.
                if (r.NodeType == XmlNodeType.EndElement)
                { 
                  break; 
                }
                // Skips non-element nodes such as whitespace or comments.
                if (r.NodeType != XmlNodeType.Element)
                {
                  continue;
                }
                // The factory chooses the child type from the element name, the child is added to
                // the list first, and then it loads itself recursively with the same handle.
                AciBase childMo = ClassFactory.CreateObject(r.Name);
                child.Add(childMo);
                childMo.LoadFromXml(r, Acihandle);
            }
        }

        /// <summary>
        /// Always yields "None"; it reads no field and builds nothing from dn.
        /// </summary>
        public string MakePDn()
        {
            string out_dn = string.Format("None");
return out_dn;
            
        }
        
    }
}
