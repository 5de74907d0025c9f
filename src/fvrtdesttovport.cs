/*
 * Parses one XML element's attributes into private fields (tDn, tCl, lcOwn, modTs, childAction)
 * and its nested elements into child objects. It writes them back as a fvRtDestToVPort element,
 * together with the base class's dn, rn and status. Apart from parsing, only the two-argument
 * constructor sets a field, tDn, which MakeRn wraps in brackets to form the relative name. Static
 * AciPropertyMeta fields and Meta describe each property and the class.
 */
using System;
using System.Text.RegularExpressions;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.Xml;
using System.ComponentModel.DataAnnotations;

namespace Calranex.Aci
{ 
    public class FvRtDestToVPort : ManagedObject
    { 
            private const uint FLD_MASK0 = 15u;

            private static Dictionary<string, int> propertyIndex;

            /* Constructor */
            public FvRtDestToVPort()
        {
        }

            public FvRtDestToVPort(ManagedObject pMo)
        { 
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
        /// <summary>
        /// Registers with pMo before storing tDn, so pMo must not be null. tDn has no setter, so
        /// this constructor and LoadFromXml are the only ways to give the object its naming value.
        /// </summary>
        public FvRtDestToVPort( ManagedObject pMo, string tDn)
        { 
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
            this.tDn = tDn;
        }

        /// <summary>
        /// Overwrites dirtyMask0 with the constant, setting its low four bits and clearing the
        /// rest.
        /// </summary>
        public override void MarkDirty()
        { 
            dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// WriteXml writes this field, but Meta has no descriptor for it.
        /// </summary>
        private string childAction;
        
        private string lcOwn;
        
        private string modTs;
        
        private string tCl;
        
        private string tDn;
        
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
        public string TCl
        { 
            get
            {
                return this.tCl;
            }
              
        } 
        public string TDn
        { 
            get
            {
                return this.tDn;
            }
              
        } 
        

            public void AddChild(ManagedObject mo)
            { 
                this.child.Add((AciBase)mo);
            }

            public override void WriteXml(System.Xml.XmlWriter w, WriteXmlOption option= WriteXmlOption.All)
            {
                WriteXml(w, "fvRtDestToVPort", option);
            }

            public override void WriteXml(System.Xml.XmlWriter w, string localName, WriteXmlOption option= WriteXmlOption.All)
            {
                
                // Under Dirty, an object that isn't dirty writes nothing. A dirty one writes only
                // its tags and the childWriteXml call, because each attribute block tests for All.
                if(option == WriteXmlOption.Dirty && !IsDirty())
                {
                    return;
                }

                
                w.WriteStartElement(localName);

                    if (option == WriteXmlOption.All)
                    { 
                        w.WriteAttributeString("childAction", this.childAction);
                    }
                    if (option == WriteXmlOption.All)
                    { 
                        w.WriteAttributeString("dn", this.dn);
                    }
                    if (option == WriteXmlOption.All)
                    { 
                        w.WriteAttributeString("lcOwn", this.lcOwn);
                    }
                    if (option == WriteXmlOption.All)
                    { 
                        w.WriteAttributeString("modTs", this.modTs);
                    }
                    if (option == WriteXmlOption.All)
                    {
                        // Slashes inside brackets don't count, so a dn of
                        // "uni/x/rtspanDestToVPort-[uni/a/b]" gives "rtspanDestToVPort-[uni/a/b]".
                        w.WriteAttributeString("rn",  string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);

                    }
                    if (option == WriteXmlOption.All)
                    {
                        w.WriteAttributeString("status", this.status);
                    }
                    if (option == WriteXmlOption.All)
                    { 
                        w.WriteAttributeString("tCl", this.tCl);
                    }
                    if (option == WriteXmlOption.All)
                    { 
                        w.WriteAttributeString("tDn", this.tDn);
                    }
                                 // Comes after all attributes, since an XmlWriter can't take
                                 // attributes once child content has begun.
                                 childWriteXml(w, option);
                w.WriteEndElement();

            }

            public override void LoadFromXml(XmlReader r, AciHandle Acihandle=null)
            {
                // Read before moving to attributes, because IsEmptyElement is false while the
                // reader sits on an attribute.
                bool empty = r.IsEmptyElement;
                this.SetHandle(Acihandle);
                
                while (r.MoveToNextAttribute())
                { 
                    try
                    {
                        switch (r.Name)
                        {
                            case "childAction":
                                this.childAction = r.Value.ToString();
                                break;
                            case "dn":
                                this.dn = r.Value.ToString();
                                break;
                            case "lcOwn":
                                this.lcOwn = r.Value.ToString();
                                break;
                            case "modTs":
                                this.modTs = r.Value.ToString();
                                break;
                            case "rn":
                                // Relies on dn having been read earlier in the element. With rn
                                // empty and dn unset, rn stays empty.
                                this.rn =  string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value.ToString();
                                break;
                            case "status":
                                this.status = r.Value.ToString();
                                break;
                            case "tCl":
                                this.tCl = r.Value.ToString();
                                break;
                            case "tDn":
                                this.tDn = r.Value.ToString();
                                break;
                            default:
                                // Unknown attribute names are kept. If Add throws, the catch
                                // stores the value through the indexer.
                                this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                                break;

                        }
                    }
                    catch(Exception e)
                    {
                        this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                    }
                }

                // A self-closing element has no end tag to consume, so returning here stops r from
                // reading into the next sibling.
                if(empty)
                {
                    return;
                }
                
                // Nested children consume their own end tags, so the first EndElement here closes
                // this element.
                while (r.Read())
                { 
                   if (r.NodeType == XmlNodeType.EndElement)
                   {
                       break;
                   }
                   
                   if (r.NodeType != XmlNodeType.Element)
                   {
                       continue;
                   }
                   {
 // The element name picks the child's type, and the child shares this object's handle.
 AciBase child = ClassFactory.CreateObject(r.Name);
                       this.child.Add(child);
                       child.LoadFromXml(r, Acihandle); 
                   }
                    
                }
            }
            /// <summary>
            /// A tDn of "uni/a" gives "rtspanDestToVPort-[uni/a]". The prefix differs from the XML
            /// element name, and the brackets keep the slashes in tDn out of the rn fallback in
            /// WriteXml.
            /// </summary>
            public override string MakeRn()
        { 
            return string.Format("rtspanDestToVPort-[{0}]", this.tDn);
        } 
                
            public string MakePDn()
            {
                
                return string.Format("None");
            }
                    
            /// <summary>
            /// A single empty string, the same array that Meta receives.
            /// </summary>
            public static string[] AccessPrivilege = {""};
         
                public static readonly AciPropertyMeta DnMeta = 
                    new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
                public static readonly AciPropertyMeta LcOwnMeta = 
                    new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default, default, null, new string[] {"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[] {"0-4294967295"});
                public static readonly AciPropertyMeta ModTsMeta = 
                    new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default, default, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] {"0-4294967295"});
                public static readonly AciPropertyMeta RnMeta = 
                    new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
                public static readonly AciPropertyMeta StatusMeta = 
                    new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, default, default, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});
                /// <summary>
                /// The named values list the expected class names. LoadFromXml stores tCl as given
                /// without checking them.
                /// </summary>
                public static readonly AciPropertyMeta TClMeta = 
                    new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default, default, null, new string[] {"defaultValue", "spanAVDest", "spanVDest", "spanVDestDef", "unspecified"}, new string[] {"0-4294967295"});
                /// <summary>
                /// The Naming property, matching the {[TDn]} slot in Meta's rn pattern and the
                /// value MakeRn formats.
                /// </summary>
                public static readonly AciPropertyMeta TDnMeta = 
                    new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
            /// <summary>
            /// Lists seven property descriptors in alphabetical order, the same order WriteXml
            /// uses.
            /// </summary>
            public static readonly AciMoMeta Meta =  new AciMoMeta("FvRtDestToVPort", "fvRtDestToVPort", "rtspanDestToVPort-{[TDn]}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {}, new string[] {""}, new AciPropertyMeta[] { DnMeta, LcOwnMeta, ModTsMeta, RnMeta, StatusMeta, TClMeta, TDnMeta }); 
            }
}
