using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using System.Text.RegularExpressions;

namespace Calranex.Aci
{
    ///<summary>
    ///A target relation to the DNSProfile
    ///</summary>
    ///<remarks>
    ///<para>
    /// The DN of an instance of the <c>DnsRsDnsProfile</c> class must be unique across all instances of <c>DnsRsDnsProfile</c> 
    ///within the fabric. <c>DnsRsDnsProfile</c> has the following identifying properties: dn
    ///</para>
    ///<para>
    /// DNSRsDNSProfile is an outgoing reference to the DnsProfile.
    ///</para>
    ///</remarks>
    public class DnsRsDnsProfile : ManagedObject
    {
        /// <summary>
        /// The properties expose getters only; these fields are filled only by LoadFromXml.
        /// </summary>
        private string childAction;
        private string forceResolve;
        private string lcOwn;
        private string modTs;
        private string monPolDn;
        private string rType;
        private string state;
        private string stateQual;
        private string tCl;
        private string tDn;
        private string tType;
        /// <summary>
        /// Covers four field bits (0xf); MarkDirty sets all of them together.
        /// </summary>
        private const uint FLD_MASK0=0xf;

        public static string[] AccessPrivilege = { "admin", "fabric-protocol-mgmt","tenant-connectivity-l3"};
        /// <summary>
        /// Stays null in this class and is never filled here.
        /// </summary>
        static Dictionary<string, int> propertyIndex = null;

        public DnsRsDnsProfile()
        { }

        /// <summary>
        /// constructor
        /// </summary>
        /// <param name="pMo">pMo :- parent reference</param>
        public DnsRsDnsProfile(ManagedObject pMo)
        {
            // The parent is set first and then the parent registers this object as its child, so
            // both sides of the link agree.
            this.SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
        /// <summary>
        /// Marks the dirty for this object.
        /// </summary>
        public override void MarkDirty()
        {
            // All four low bits are set at once, so the whole object counts as dirty.
            dirtyMask0 = FLD_MASK0;
        }


        /// <summary>
        /// Indicates how a managed object should be modified. This specifies whether the Managed Information Tree (MIT) simply applies property values from 
        /// the local object to the corresponding object on the server, or clears and replaces the object on the server, or a number of other possible mutations 
        /// to the object tree on the server.
        /// 
        ///</summary>
        protected internal string ChildAction
        {
            get
            {
                return childAction;
            }

            
        }

        ///<summary>
        ///<para>If value is set to false, stale host names won't be forcefully be resolved if the remote DNS server eventually responds and sends the previously requested mapping</para>
        ///</summary>
        public string ForceResolve
        {
            get
            {
                return forceResolve;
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

        ///<summary>
        ///<para>The monitoring policy attached to this object.</para>
        ///</summary>
        public string MonPolDn
        {
            get
            {
                return monPolDn;
            }

            
        }

        ///<summary>
        ///<para>The type of target that this relationship is pointing to.</para>
        ///</summary>
        public string RType
        {
            get
            {
                return rType;
            }

            
        }        
        
        public string State
        {
            get
            {
                return state;
            }

            
        }

        public string StateQual
        {
            get
            {
                return stateQual;
            }

            
        }

        public string TCl
        {
            get
            {
                return tCl;
            }

            
        }

        ///<summary>
        ///<para>The target relation attached to the policy. This module just has a selector criteria for this relationship.</para>
        ///<para> * If the TCn value is set, but the TDn is not set, this is the case when we are selecting all the related targets with the class DnsProfile</para>
        ///<para> * If the TCn and TDn are set, then only the policies being referred by the individual target will be selected.</para>
        ///</summary>
        public string TDn
        {
            get
            {
                return tDn;
            }

            
        }

        ///<summary>
        ///<para>The type of the selector. This can be one of the following</para>
        ///<para> *all: Indicatesthat all the targets matching the selection criteria are being returned</para>
        ///<para> *mo: Indicates that target mo dn is set</para>
        ///<para> *name: Indicates that the target name is being set.</para>
        ///</summary>
        public string TType
        {
            get
            {
                return tType;
            }

            
        }

        // Method for adding child objects to this class.
        public void AddChild(ManagedObject mo)
        {
            this.child.Add((AciBase)mo);
        }

        ///<summary>
        ///<exclude>
        ///Writes the xml for create operation
        ///</exclude>
        ///</summary>
        /// <param name="w">w:	XmlWriter to write xml into.</param>
        /// <param name="option">option:	Write the xml for all properties or only dirty ones.</param>    
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) // base class override
        {
            WriteXml(w, "dnsRsDnsProfile", option);
        }

        ///<summary>
        ///<exclude>
        ///Writes the xml for create operation
        ///</exclude>
        ///</summary>
        /// <param name="w">w:	XmlWriter to write xml into.</param>
        /// <param name="localName">localName:	ClassName or the localName with which xml tag should be written.</param>
        /// <param name="option">option:	Write the xml for all properties or only dirty ones.</param>    
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) // base class override
        {
            // With the Dirty option, an object that is not dirty writes nothing at all, not even
            // an empty element or its children.
            if((option == WriteXmlOption.Dirty) && !IsDirty())
                return;
            w.WriteStartElement(localName);

            // Every attribute is written only for the All option, so a Dirty write of a dirty
            // object gives a bare element holding only its dirty children.
            if(option == WriteXmlOption.All)
            w.WriteAttributeString("childAction", childAction);
            if(option == WriteXmlOption.All)
            w.WriteAttributeString("dn", dn);
            if(option == WriteXmlOption.All)
            w.WriteAttributeString("forceResolve", forceResolve);
            if(option == WriteXmlOption.All)
            w.WriteAttributeString("lcOwn", lcOwn);
            if(option == WriteXmlOption.All)
            w.WriteAttributeString("modTs", modTs);
            if(option == WriteXmlOption.All)
            w.WriteAttributeString("monPolDn", monPolDn);
            if(option == WriteXmlOption.All)
            w.WriteAttributeString("rType", rType);
            // When rn was never set, it is derived from the last path segment of dn, so for dn
            // "uni/tn-a/rsDnsProfile" the written rn is "rsDnsProfile"; an rn that is already set
            // is written unchanged.
            if(option == WriteXmlOption.All)
            w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            if(option == WriteXmlOption.All)
            w.WriteAttributeString("state", state);
            if(option == WriteXmlOption.All)
            w.WriteAttributeString("stateQual", stateQual);
            if(option == WriteXmlOption.All)
            w.WriteAttributeString("status", status);
            if(option == WriteXmlOption.All)
            w.WriteAttributeString("tCl", tCl);
            if(option == WriteXmlOption.All)
            w.WriteAttributeString("tDn", tDn);
            if(option == WriteXmlOption.All)
            w.WriteAttributeString("tType", tType);

            // Children must be written before WriteEndElement so they nest inside this element.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        ///<summary>
        ///<exclude>
        ///Method to convert xml to MO
        ///</exclude>
        ///</summary>
        /// <param name="r">r:	XmlReader with which xml can be read.</param>
        /// <param name="Acihandle">Acihandle:	AciHande for populating the hierarchy</param>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // IsEmptyElement must be captured before MoveToNextAttribute moves the reader onto an
            // attribute node, where the element's empty flag no longer applies.
            bool isEmpty = r.IsEmptyElement;
            SetHandle(Acihandle);
            while (r.MoveToNextAttribute()) // Read the attributes.
            {
                try
                {
                    switch (r.Name)
                    {
                        case "childAction":
                            {
                                this.childAction = r.Value;
                            }
                            break;
                        case "dn":
                            {
                                this.dn = r.Value;
                            }
                            break;
                        case "forceResolve":
                            {
                                this.forceResolve = r.Value;
                            }
                            break;
                        case "lcOwn":
                            {
                                this.lcOwn = r.Value;
                            }
                            break;
                        case "modTs":
                            {
                                this.modTs = r.Value;
                            }
                            break;
                        case "monPolDn":
                            {
                                this.monPolDn = r.Value;
                            }
                            break;
                        case "rType":
                            {
                                this.rType = r.Value;
                            }
                            break;
                        case "rn":
                            {
                                // An empty rn attribute falls back to the text after the last
                                // slash in dn, but only if dn was read earlier in the attribute
                                // order; if rn comes before dn, the empty value is kept.
                                this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            }
                            break;
                        case "state":
                            {
                                this.state = r.Value;
                            }
                            break;
                        case "stateQual":
                            {
                                this.stateQual = r.Value;
                            }
                            break;
                        case "status":
                            {
                                this.status = r.Value;
                            }
                            break;
                        case "tCl":
                            {
                                this.tCl = r.Value;
                            }
                            break;
                        case "tDn":
                            {
                                this.tDn = r.Value;
                            }
                            break;
                        case "tType":
                            {
                                this.tType = r.Value;
                            }
                            break;

                        // Attributes this class does not model are kept under a key with its first
                        // letter upper-cased, so they are not lost.
                        default:
                            this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;

                    }
                }
                catch
                {
                    this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
           }
            // A self-closing element has no children and no end tag, so reading further would
            // consume the nodes that follow it in the document.
            if (!isEmpty)
            {
                // Each child's own LoadFromXml reads up to its end tag, so the first EndElement
                // seen here closes this element and ends the loop.
                while (r.Read())
                {
                    if (r.NodeType == XmlNodeType.EndElement)
                        break;

                    // Text, whitespace and comments between child elements are skipped; only
                    // elements become child objects.
                    if (r.NodeType != XmlNodeType.Element)
                        continue;
                    // The element name picks the concrete class. The child is added to the list
                    // before it loads its own attributes and descendants.
                    AciBase l_child = ClassFactory.CreateObject(r.Name);
                    child.Add(l_child);
                    l_child.LoadFromXml(r, Acihandle);
                 }
            }
        }

        /// <summary>
        /// Always returns the literal "None" and does not use dn.
        /// </summary>
        public string MakePDn()
        {
            return string.Format("None");
        }
        
        #region META
        #region Property meta

        /// <summary>
        /// Dn, MonPolDn, Rn and TDn allow 0 to 256 characters and have no pattern or fixed value
        /// list.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta ForceResolveMeta = new AciPropertyMeta("ForceResolve", "forceResolve", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"defaultValue","false","no","true","yes"}, new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"defaultValue","implicit","local","policy","replica","resolveOnBehalf"}, new string[]{"0-4294967295"});

        /// <summary>
        /// Accepts a date and time such as "2015-03-01T12:00:00.000+00:00", where the milliseconds
        /// and offset are optional; "never" is also listed as an allowed value.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{"defaultValue","never"}, new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta RTypeMeta = new AciPropertyMeta("RType", "rType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"defaultValue","local","mo","service"}, new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta StateMeta = new AciPropertyMeta("State", "state", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"defaultValue","formed","invalid-target","missing-target","unformed"}, new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta StateQualMeta = new AciPropertyMeta("StateQual", "stateQual", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"default-target","defaultValue","mismatch-target","none"}, new string[]{"0-4294967295"});

        /// <summary>
        /// Allows up to three comma-separated words from created, modified and deleted, for example
        /// "created,modified"; the empty string also matches.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[]{}, new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"defaultValue","dnsProfile","unspecified"}, new string[]{"0-4294967295"});

        /// <summary>
        /// TDn and Status are the only properties marked ReadWrite in the metadata, even though TDn
        /// has no setter in this class.
        /// </summary>
        public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, 0, 256, null, new string[]{}, new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta TTypeMeta = new AciPropertyMeta("TType", "tType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"all","defaultValue","mo","name"}, new string[]{"0-4294967295"});
        #endregion
        #region Mo meta
        /// <summary>
        /// The class is output-only, and its relative name is "rsDnsProfile". The privilege list
        /// repeats AccessPrivilege and has to be kept in step with it by hand.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("DnsRsDnsProfile", "dnsRsDnsProfile", "rsDnsProfile", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new [] {"FaultCounts", "FaultInst", "HealthInst"}, new [] {"admin", "fabric-protocol-mgmt", "tenant-connectivity-l3"}, new[]{DnMeta,ForceResolveMeta,LcOwnMeta,ModTsMeta,MonPolDnMeta,RTypeMeta,RnMeta,StateMeta,StateQualMeta,StatusMeta,TClMeta,TDnMeta,TTypeMeta});

        #endregion

        #endregion
    }
    
}
