/*
 * Models one managed object of class ipRtRtDefIpAddr: a node that holds read-only string
 * attributes, a link to its parent and a list of child objects. LoadFromXml fills the fields from
 * an element's attributes and builds child objects recursively through ClassFactory. WriteXml
 * writes the same attributes back and then hands the children to childWriteXml. On both paths the
 * rn attribute is derived from dn when it is missing. Static AciPropertyMeta and AciMoMeta fields
 * describe each attribute's XML name, access type and value constraints.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using System.Text.RegularExpressions;
using System.Runtime.CompilerServices;
using Microsoft.CSharp.RuntimeBinder;
namespace Calranex.Aci
{
    public class IpRtRtDefIpAddr : ManagedObject
    {
        private string childAction;
        private string lcOwn;
        private string modTs;
        private string tCl;
        private string tDn;

        
        /// <summary>
        /// MarkDirty writes this mask into dirtyMask0; 15 has its four low bits set.
        /// </summary>
        private const UInt32 FLD_MASK0 = 15;

        private static Dictionary<string, int> propertyIndex;
        public IpRtRtDefIpAddr()
        {
        }
        
        /// <summary>
        /// Links both ways: it records pMo as the parent, then adds this object to pMo's children.
        /// pMo must not be null, because a method is called on it directly.
        /// </summary>
        public IpRtRtDefIpAddr(ManagedObject pMo)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
        
        public override void MarkDirty()
        {
            // Assigns the whole mask rather than OR-ing into it, so any bit outside FLD_MASK0 is
            // cleared.
            dirtyMask0 = FLD_MASK0;
            
        }
        

        protected internal string ChildAction { get { return childAction; } }

        public string LcOwn { get { return lcOwn; } }

        public string ModTs { get { return modTs; } }

        public string TCl { get { return tCl; } }

        public string TDn { get { return tDn; } }

    
        public void AddChild(ManagedObject mo)
        {
            child.Add(mo);
        }
    
     public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
            {
            WriteXml(w, "ipRtRtDefIpAddr", option);
            }
        
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // In Dirty mode an object that is not dirty writes nothing, and its children are
            // skipped along with it.
            if (option == WriteXmlOption.Dirty && !IsDirty())
            {
                return;
            }

            w.WriteStartElement(localName);

            // Each attribute below is written only for WriteXmlOption.All. In any other mode the
            // element has no attributes, and only its children can add content.
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("childAction", childAction);
            }

            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("dn", dn);
            }

            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("lcOwn", lcOwn);
            }

            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("modTs", modTs);
            }

            if (WriteXmlOption.All == option)
            {
                // When rn is empty, the regex removes everything up to the last '/' that lies
                // outside balanced square brackets. For example, dn "uni/tn-a/ctx-[x/y]" gives rn
                // "ctx-[x/y]", because the slash inside the brackets is not counted.
                w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            }

            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("status", status);
            }

            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("tCl", tCl);
            }

            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("tDn", tDn);
            }

            // Children are written inside this element, so WriteEndElement has to follow
            // childWriteXml.
            childWriteXml(w, option);
            w.WriteEndElement();
        }
        
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle=null)
        {
            // Captured before the attribute loop, because once the reader sits on an attribute
            // node IsEmptyElement no longer describes the element.
            bool mIsEmptyElement = r.IsEmptyElement;
            SetHandle(Acihandle);
            while (r.MoveToNextAttribute())
            {
                try
                {
                    switch (r.Name)
                    {
                        case "childAction":
                            childAction = r.Value;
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
                        case "rn":
                            // The value is derived only if dn was read earlier in the attribute
                            // order. If rn comes before dn, an empty rn stays empty.
                            rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        case "status":
                            status = r.Value;
                            break;
                        case "tCl":
                            tCl = r.Value;
                            break;
                        case "tDn":
                            tDn = r.Value;
                            break;
            
                        default:
                            // Unknown attributes are kept under the name with its first character
                            // upper-cased, so they survive even though the class has no field for
                            // them.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch
                {
                    // If storing the value throws, it is stored through the indexer instead, so
                    // the loop moves on to the next attribute.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // An empty element has no child nodes and no end tag, so reading further would consume
            // the parent's content.
            if (mIsEmptyElement) return;

            // Text and other non-element nodes are skipped. The first end element reached here is
            // this element's own end, because each child consumes its own content.
            while (r.Read())
            {
                if (XmlNodeType.EndElement == r.NodeType) break;
                if (r.NodeType != XmlNodeType.Element) continue;

                // The element name selects the class to create, and the new object is added to
                // child before it loads its own attributes and descendants.
                AciBase newChild = (AciBase)ClassFactory.CreateObject(r.Name);
                child.Add(newChild);
                newChild.LoadFromXml(r, Acihandle);
            }

            

        }

        public string MakePDn()
        {
            // The parent DN is always the literal "None", whatever the object's state.
            return string.Format("None");
        }

        public static string[] AccessPrivilege = {"admin"};

        /// <summary>
        /// Dn is read-only, with bounds 0 and 256 and no pattern or named values.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta(
        	"Dn",
            "dn",
          	typeof(string),
            _VersionMeta.Version102j,
       	    AciPropertyMeta.AccessType.ReadOnly,
            0,
            256,
            null,
            new string[] {
                		},
            new string[] {
                     "0-4294967295" 
            } 
        );

        /// <summary>
        /// LcOwn accepts only the listed named values.
        /// </summary>
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta(
        	"LcOwn",
            "lcOwn",
          	typeof(string),
            _VersionMeta.Version102j,
       	    AciPropertyMeta.AccessType.ReadOnly,
            null,
            null,
            null,
            new string[] {
                		 "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"
            },
            new string[] {
                     "0-4294967295" 
            } 
        );

        /// <summary>
        /// The pattern expects a four-digit year, a month from 01 to 12, a day, then T with hours,
        /// minutes and seconds. An optional three-digit fraction and an optional +hh:mm offset may
        /// follow.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta(
        	"ModTs",
            "modTs",
          	typeof(string),
            _VersionMeta.Version102j,
       	    AciPropertyMeta.AccessType.ReadOnly,
            null,
            null,
            @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",
            new string[] {
                		 "defaultValue", "never"
            },
            new string[] {
                     "0-4294967295" 
            } 
        );

        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta(
        	"Rn",
            "rn",
          	typeof(string),
            _VersionMeta.Version102j,
       	    AciPropertyMeta.AccessType.ReadOnly,
            0,
            256,
            null,
            new string[] {
                		},
            new string[] {
                     "0-4294967295" 
            } 
        );

        /// <summary>
        /// Status is the only ReadWrite property. Its pattern allows up to three comma-separated
        /// words from created, modified and deleted, such as "created,modified".
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta(
        	"Status",
            "status",
          	typeof(string),
            _VersionMeta.Version102j,
       	    AciPropertyMeta.AccessType.ReadWrite,
            null,
            null,
            @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}",
            new string[] {
                		},
            new string[] {
                     "0-4294967295" 
            } 
        );

        /// <summary>
        /// TCl accepts only the listed named values.
        /// </summary>
        public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta(
        	"TCl",
            "tCl",
          	typeof(string),
            _VersionMeta.Version102j,
       	    AciPropertyMeta.AccessType.ReadOnly,
            null,
            null,
            null,
            new string[] {
                		 "defaultValue", "ipAddr", "ipv4Addr", "ipv6Addr", "unspecified"
            },
            new string[] {
                     "0-4294967295" 
            } 
        );

        public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta(
        	"TDn",
            "tDn",
          	typeof(string),
            _VersionMeta.Version102j,
       	    AciPropertyMeta.AccessType.ReadOnly,
            0,
            256,
            null,
            new string[] {
                		},
            new string[] {
                     "0-4294967295" 
            } 
        );

        /// <summary>
        /// Class-level metadata: output-only access, the "admin" privilege, and the seven property
        /// metas above in attribute order.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("IpRtRtDefIpAddr", "ipRtRtDefIpAddr", "rtrtDefIpAddr" , _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {}, new string[] {"admin"},
            new AciPropertyMeta[] { DnMeta, LcOwnMeta, ModTsMeta, RnMeta, StatusMeta, TClMeta, TDnMeta });
      
	}
}
