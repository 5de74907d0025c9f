/*
 * Reads and writes a read-only holder object as a vnsInBHolder XML element. LoadFromXml copies the
 * reader's attributes into fields and keeps unknown names in xtraProperty. It then creates each
 * nested element as a child through ClassFactory and loads that child recursively. WriteXml emits
 * the fields as attributes only when the option is All, then calls childWriteXml for the children.
 * The static Meta records describe the five attributes.
 */
namespace Calranex.Aci
{
    using System;
    using System.Xml;
    using System.Runtime.CompilerServices;
    using Microsoft.CSharp.RuntimeBinder;
    using System.Text.RegularExpressions; // Regex
        
    public partial class VnsInBHolder : ManagedObject
    {
        /// <summary>
        /// Covers the four low dirty bits. MarkDirty sets the mask to this value, but WriteXml here
        /// tests the option rather than individual bits.
        /// </summary>
        private const uint FLD_MASK0 = 0xFU;

        // fields
        private string childAction;
        private string lcOwn;
        private string modTs;
        // end fields

        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly , 0  , 256  , null      , new string[0], new string[] {"0-4294967295"  } );
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly , null, null, null      , new string[] {"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[] {"0-4294967295"  } );
        /// <summary>
        /// The modTs pattern accepts a date-time with an optional three-digit fraction and an
        /// optional +hh:mm offset.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly , null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] {"0-4294967295"  } );
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly , 0  , 256  , null      , new string[0], new string[] {"0-4294967295"  } );
        /// <summary>
        /// Status accepts up to three comma-separated words from created, modified and deleted, for
        /// example created,modified, or an empty string.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[0], new string[] {"0-4294967295"  } );

        public static readonly AciMoMeta Meta = new AciMoMeta("VnsInBHolder", "vnsInBHolder", "InBHolder", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[]{"VnsInBEpPInfo"}, new string[] {"admin"}, new AciPropertyMeta[]{
                DnMeta, LcOwnMeta, ModTsMeta, RnMeta, StatusMeta
        } );

        protected internal string ChildAction 
        {
            get 
            {
                return this.childAction; 
            }
        }

        public string LcOwn
        {
            get
            {
                return this.lcOwn; 
            }
        }

        public string ModTs
        {
            get
            {
                return this.modTs; 
            }
        }
        
        public VnsInBHolder() 
        {
        } 

        /// <summary>
        /// The parent is recorded first and then told to add this object. pMo must not be null,
        /// because AddManagedObject is called on it.
        /// </summary>
        public VnsInBHolder(ManagedObject pMo) 
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this); 
        }

        /// <summary>
        /// The cast throws InvalidCastException if mo does not derive from AciBase.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            child.Add((AciBase) mo);
        }

        public override void MarkDirty() 
        {
            dirtyMask0 = FLD_MASK0;
        }

        public static string[] AccessPrivilege = new string[] {"admin"};
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            // Uses the class's own element name; the overload below lets a caller supply a
            // different one.
            WriteXml(w, "vnsInBHolder", option);
        }


        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // Under Dirty, a clean object writes nothing, children included. A dirty object still
            // gets an element, but with no attributes, because every attribute below needs All;
            // only its children follow.
            if (option == WriteXmlOption.Dirty && !IsDirty())
            {
                return;
            }

            w.WriteStartElement(localName);

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("childAction", childAction);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("dn", dn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("lcOwn", lcOwn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("modTs", modTs);
            }
            if (option == WriteXmlOption.All)
            {
                // If rn is empty but dn is set, rn is taken from dn by dropping everything up to
                // the last slash outside square brackets. For example, uni/tn-a/rsx-[uni/tn-b]
                // gives rsx-[uni/tn-b], because the balancing group rejects slashes inside
                // brackets.
                w.WriteAttributeString("rn", String.IsNullOrEmpty(rn) && !String.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/","") : rn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("status", status);
            }

            childWriteXml(w, option);
            w.WriteEndElement(); 
        }

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Captured before moving onto attributes, because XmlReader reports IsEmptyElement as
            // false while it is positioned on an attribute.
            bool empty = r.IsEmptyElement;
            SetHandle(Acihandle);
            
            while (r.MoveToNextAttribute())
            {
                // A repeated unknown name makes Add throw; the catch then overwrites by indexer,
                // so the last value wins.
                try
                {
                    switch (r.Name)
                    {
                        case "childAction":
                            this.childAction = r.Value;
                            break;

                        case "dn":
                            this.dn = r.Value;
                            break;

                        case "lcOwn":
                            this.lcOwn = r.Value;
                            break;

                        case "modTs":
                            this.modTs = r.Value;
                            break;

                        case "rn":
                            // Attributes are read in document order, so the dn fallback works only
                            // if dn came before rn. Otherwise rn stays empty until WriteXml
                            // derives it.
                            this.rn = String.IsNullOrEmpty(r.Value) && !String.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;

                        case "status":
                            this.status = r.Value;
                            break;

                        default:
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch
                {
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            
            // An empty element has no content or end tag, so reading on would consume the parent's
            // nodes.
            if (empty)
            {
                return;
            }

            // Reads up to this element's own end tag and skips text, comments and other
            // non-element nodes.
            while (r.Read())
            {
                if (r.NodeType == System.Xml.XmlNodeType.EndElement)
                {
                    return;
                }

                if (r.NodeType != System.Xml.XmlNodeType.Element)
                {
                    continue;
                }

                AciBase obj;
                switch (r.Name)
                {
                    default:               
                        // The element name selects the class. Each child loads itself through its
                        // own end tag, so this loop resumes after it.
                        obj = (AciBase)ClassFactory.CreateObject(r.Name);
                        child.Add((AciBase)obj);
                        obj.LoadFromXml(r, Acihandle);
                        break;
                }
            }
        }
        public string MakePDn()
        {
        return String.Format($"None");
        }
    }
}
