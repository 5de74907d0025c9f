/*
 * Holds one managed object, keyed by a bddefDn value, along with static metadata describing each
 * of its XML attributes. LoadFromXml fills the private fields and the inherited dn, rn and status
 * from an element's attributes. It then builds a child object through ClassFactory for each nested
 * element. WriteXml turns the object back into an element of the same name: it writes attributes
 * only in the All mode, then passes the same option on to the children. MakeRn builds the relative
 * name from bddefDn, so bddefDn must be set by a constructor or a load before an rn is made.
 */
using System;
using System.Xml;

namespace Calranex.Aci
{
    /// <summary>
    /// Every value except bddefDn reaches the object only through LoadFromXml. The public
    /// properties have getters only, so callers can read the loaded state but not change it through
    /// this class.
    /// </summary>
    public class FvSubnetBDDefCont : ManagedObject
    {
        /// <summary>
        /// Holds the same single privilege that Meta lists as its supported privilege.
        /// </summary>
        public static string[] AccessPrivilege = new string[] { "admin" };

        /// <summary>
        /// Naming access marks bddefDn as the key that MakeRn places inside the brackets of the rn.
        /// Its minimum is 0 and its maximum is 256, and its numeric range spans the whole uint
        /// range, 0 through 4294967295.
        /// </summary>
        public static readonly AciPropertyMeta BddefDnMeta = new AciPropertyMeta ( "BddefDn", /* Property Name */ 
                                                                                            "bddefDn" ,  /* Property XmlName */ 
                                                                                            typeof(string),  /* Property Type */ 
                                                                                            _VersionMeta.Version102j , /* Property Version */
                                                                                    AciPropertyMeta.AccessType.Naming /* Property Naming */ ,
                                                                                            0u          /* Min Value */,
                                                                                            256u         /* Max Value */,
                                                                                            null        /* ReGex Pattern */,
                                                                                            new string[] { } /* Defined constants */,
                                                                                            new string[] { "0-4294967295" } /* Numeric Ranges */
                                                                                  );
        /// <summary>
        /// Read-only, like lcOwn, modTs, monPolDn and rn below. It is read from XML and written
        /// back only in the All mode.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta ( "Dn", /* Property Name */ 
                                                                                            "dn" ,  /* Property XmlName */ 
                                                                                            typeof(string),  /* Property Type */ 
                                                                                            _VersionMeta.Version102j , /* Property Version */
                                                                                    AciPropertyMeta.AccessType.ReadOnly /* Property Naming */ ,
                                                                                            0u          /* Min Value */,
                                                                                            256u         /* Max Value */,
                                                                                            null        /* ReGex Pattern */,
                                                                                            new string[] { } /* Defined constants */,
                                                                                            new string[] { "0-4294967295" } /* Numeric Ranges */
                                                                                  );
        /// <summary>
        /// Only the six listed constants are defined for lcOwn; it has no regex and no minimum or
        /// maximum.
        /// </summary>
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta ( "LcOwn", /* Property Name */ 
                                                                                            "lcOwn" ,  /* Property XmlName */ 
                                                                                            typeof(string),  /* Property Type */ 
                                                                                            _VersionMeta.Version102j , /* Property Version */
                                                                                    AciPropertyMeta.AccessType.ReadOnly /* Property Naming */ ,
                                                                                            default(uint?)          /* Min Value */,
                                                                                            default(uint?)         /* Max Value */,
                                                                                            null        /* ReGex Pattern */,
                                                                                            new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" } /* Defined constants */,
                                                                                            new string[] { "0-4294967295" } /* Numeric Ranges */
                                                                                  );
        /// <summary>
        /// Besides the two constants, the modTs pattern takes a four-digit year, a month from 01 to
        /// 12, a day from 00 to 31, an hour from 00 to 23, minutes and seconds. These may be
        /// followed by an optional three-digit fraction and an optional offset written with a plus
        /// sign as +hh:mm.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta ( "ModTs", /* Property Name */ 
                                                                                            "modTs" ,  /* Property XmlName */ 
                                                                                            typeof(string),  /* Property Type */ 
                                                                                            _VersionMeta.Version102j , /* Property Version */
                                                                                    AciPropertyMeta.AccessType.ReadOnly /* Property Naming */ ,
                                                                                            default(uint?)          /* Min Value */,
                                                                                            default(uint?)         /* Max Value */,
                                                                                            "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?"        /* ReGex Pattern */,
                                                                                            new string[] { "defaultValue", "never" } /* Defined constants */,
                                                                                            new string[] { "0-4294967295" } /* Numeric Ranges */
                                                                                  );
        public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta ( "MonPolDn", /* Property Name */ 
                                                                                            "monPolDn" ,  /* Property XmlName */ 
                                                                                            typeof(string),  /* Property Type */ 
                                                                                            _VersionMeta.Version102j , /* Property Version */
                                                                                    AciPropertyMeta.AccessType.ReadOnly /* Property Naming */ ,
                                                                                            0u          /* Min Value */,
                                                                                            256u         /* Max Value */,
                                                                                            null        /* ReGex Pattern */,
                                                                                            new string[] { } /* Defined constants */,
                                                                                            new string[] { "0-4294967295" } /* Numeric Ranges */
                                                                                  );
        /// <summary>
        /// Name and status are the only properties marked ReadWrite. The name pattern allows up to
        /// 16 characters drawn from letters, digits, hyphen, dot, colon and underscore.
        /// </summary>
        public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta ( "Name", /* Property Name */ 
                                                                                            "name" , /* Property XmlName */
                                                                                            typeof(string),  /* Property Type */ 
                                                                                            _VersionMeta.Version102j , /* Property Version */
                                                                                  AciPropertyMeta.AccessType.ReadWrite /* Property Naming */ , 
                                                                                            default(uint?)          /* Min Value */,
                                                                                            default(uint?)         /* Max Value */,
                                                                                            @"[\-\.:_a-zA-Z0-9]{0,16}"        /* ReGex Pattern */,
                                                                                            new string[] { } /* Defined constants */,
                                                                                            new string[] { "0-4294967295" } /* Numeric Ranges */
                                                                                  );
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta ( "Rn", /* Property Name */ 
                                                                                            "rn" ,  /* Property XmlName */ 
                                                                                            typeof(string),  /* Property Type */ 
                                                                                            _VersionMeta.Version102j , /* Property Version */
                                                                                    AciPropertyMeta.AccessType.ReadOnly /* Property Naming */ ,
                                                                                            0u          /* Min Value */,
                                                                                            256u         /* Max Value */,
                                                                                            null        /* ReGex Pattern */,
                                                                                            new string[] { } /* Defined constants */,
                                                                                            new string[] { "0-4294967295" } /* Numeric Ranges */
                                                                                  );
        /// <summary>
        /// The status pattern accepts up to three comma-joined words from created, modified and
        /// deleted, such as "created,modified". Every part is optional, so an empty string matches
        /// as well.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta ( "Status", /* Property Name */ 
                                                                                            "status" , /* Property XmlName */
                                                                                            typeof(string),  /* Property Type */ 
                                                                                            _VersionMeta.Version102j , /* Property Version */
                                                                                  AciPropertyMeta.AccessType.ReadWrite /* Property Naming */ , 
                                                                                            default(uint?)          /* Min Value */,
                                                                                            default(uint?)         /* Max Value */,
                                                                                            @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}"        /* ReGex Pattern */,
                                                                                            new string[] { } /* Defined constants */,
                                                                                            new string[] { "0-4294967295" } /* Numeric Ranges */
                                                                                  );

        /// <summary>
        /// Managed Object Metadata
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta(
            "FvSubnetBDDefCont" /* Class */,
            "fvSubnetBDDefCont" /* Xml */,
            "subnetBddefDn-{[BddefDn]}" /* Rn */,
            _VersionMeta.Version102j /* Version */,
            AciMoMeta.AccessType.OutputOnly /* Write Access */,
            new[]
            {
                "FaultCounts",
                "FaultInst",
                "HealthInst"
            },  /* Supported Stats*/
            new[] { "admin" } /* Supported Privileges */,
            new AciPropertyMeta[] {
            					BddefDnMeta,
								DnMeta,
								LcOwnMeta,
								ModTsMeta,
								MonPolDnMeta,
								NameMeta,
								RnMeta,
								StatusMeta}
        );

        // End of Class Meta Info

        private string bddefDn;
        /// <summary>
        /// childAction is read from and written to XML, but it has no entry in Meta's property
        /// list.
        /// </summary>
        private string childAction;
        private string lcOwn;
        private string modTs;
        private string monPolDn;
        private string name;        
        /// <summary>
        /// MarkDirty copies this mask into the inherited dirtyMask0; 15 sets the four lowest bits.
        /// </summary>
        private const uint FLD_MASK0 = 15u;

        /// <summary>
        /// Creates a new FvSubnetBDDefCont Managed Object.
        /// </summary>
        public FvSubnetBDDefCont():base()
        {
        }
        
        /// <summary>
        /// Links the two objects both ways: this object records pMo as its parent, and pMo lists
        /// this object as a child. pMo must not be null, because AddManagedObject is called on it.
        /// </summary>
        public FvSubnetBDDefCont(ManagedObject pMo):base()
        {
        	SetParentManagedObject(pMo);
        	pMo.AddManagedObject(this);
        }
        
        /// <summary>
        /// Does the same linking as the one-argument constructor, then stores bddefDn for MakeRn.
        /// For example, a bddefDn of "x" later gives an rn of "subnetBddefDn-[x]".
        /// </summary>
        public FvSubnetBDDefCont(ManagedObject pMo, string bddefDn):base()
        {
        	SetParentManagedObject(pMo);
        	pMo.AddManagedObject(this);
	        this.bddefDn = bddefDn;
        }
        
        /// <summary>
        /// Assigns the mask rather than OR-ing it in, so any bits of dirtyMask0 outside FLD_MASK0
        /// are cleared.
        /// </summary>
        public override void MarkDirty() 
        {
            dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// Returns the key passed to the constructor or loaded from the bddefDn attribute; it is
        /// null if neither has happened.
        /// </summary>
        public string BddefDn
        {
            get
            {
                return bddefDn;
            }
        }

        /// <summary>
        /// Visible only to this assembly and to subclasses, and set only by LoadFromXml.
        /// </summary>
        protected internal string ChildAction
        {
            get
            {
                return childAction;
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
        /// Meta marks name as ReadWrite, but there is no setter, so name changes only when XML is
        /// loaded.
        /// </summary>
        public string Name
        {
            get
            {
                return name;            
            }
        }

        /// <summary>
        /// Appends mo to the child list without setting mo's parent here, unlike the constructors
        /// that take pMo.
        /// </summary>
        public void  AddChild(ManagedObject mo)
        {
            child.Add(mo);
        }
       
        /// <summary>
        /// Uses the element name "fvSubnetBDDefCont", which is also the XML name recorded in Meta.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {        	
            WriteXml(w, "fvSubnetBDDefCont", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // In Dirty mode a clean object returns before writing its start element. Neither it
            // nor any of its children then appear, and the children are not checked for changes of
            // their own.
            if (option == WriteXmlOption.Dirty && !IsDirty())
            {
                return;
            }
            w.WriteStartElement(localName);
            // Attributes are written only for the All option. Dirty writes just the element and
            // its children, because every property here is read-only on the controller side apart
            // from name and status.
            if (WriteXmlOption.All == option)
            {
                // A field that is still null, for example one that was never loaded, is written as
                // an empty attribute value.
                w.WriteAttributeString("bddefDn", bddefDn);
            }
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("childAction", childAction);
            }
            if (WriteXmlOption.All == option)
            {
                // dn and rn are inherited fields; no constructor here sets them.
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
                w.WriteAttributeString("monPolDn", monPolDn);
            }
            if (WriteXmlOption.All == option)
            {
                // name is written only in the All mode, like every other attribute here, even
                // though Meta marks it ReadWrite.
                w.WriteAttributeString("name", name);
            }
            if (WriteXmlOption.All == option)
            {
                // When rn is empty but dn is set, the rn attribute falls back to everything after
                // the last slash of dn; for example, a dn of "uni/tn-a/subnetBddefDn-[x]" gives
                // "subnetBddefDn-[x]".
                w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            }
            if (WriteXmlOption.All == option)
            {
                // status is also inherited, and it is filled only by the status attribute on load.
                w.WriteAttributeString("status", status);
            }
            childWriteXml(w, option);  // Call Child WriteXml with same WriteXmlOptions
            // The end element is written after the children so that they nest inside this element.
            w.WriteEndElement();
        }
        
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // IsEmptyElement is read before the attribute loop, because once the reader sits on an
            // attribute node the property reports false. Otherwise a self-closing element such as
            // <fvSubnetBDDefCont bddefDn="x"/> would be treated as if it had content.
            bool ce = r.IsEmptyElement;                        
            // The handle is stored before any children are created, and the same Acihandle is
            // passed to each child's LoadFromXml.
            SetHandle(Acihandle);
            // Attributes are visited in document order, and each known name overwrites its field.
            // A second load on the same object therefore replaces earlier values, while unknown
            // names go to xtraProperty.
            while (r.MoveToNextAttribute())
            {
                try
                {
                    switch (r.Name)
                    {
                        case "bddefDn":
                            {
                                bddefDn = r.Value;
                                break;
                            }

                        case "childAction":
                            {
                                childAction = r.Value;
                                break;
                            }

                        case "dn":
                            {
                                dn = r.Value;
                                break;
                            }

                        case "lcOwn":
                            {
                                lcOwn = r.Value;
                                break;
                            }

                        case "modTs":
                            {
                                modTs = r.Value;
                                break;
                            }

                        case "monPolDn":
                            {
                                monPolDn = r.Value;
                                break;
                            }

                        case "name":
                            {
                                name = r.Value;
                                break;
                            }

                        case "rn":
                            {
                                // The fallback works only when dn is already set, either by a dn
                                // attribute earlier in the same element or by an earlier load; if
                                // rn comes before dn, an empty rn stays empty. The regex tracks
                                // bracket depth with the balancing group d and strips up to the
                                // last slash outside square brackets. So
                                // "uni/tn-a/subnetBddefDn-[p/q]" yields "subnetBddefDn-[p/q]", not
                                // "q]".
                                rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                                break;
                            }

                        case "status":
                            {
                                status = r.Value;
                                break;
                            }

                        default:
                            {                            
                                // Unknown attributes are kept with the first letter raised to
                                // upper case.
                                xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                                break;
                            }
                    }
                }
                catch
                {
                    // Any exception while storing a known attribute moves the raw value into
                    // xtraProperty instead of stopping the load.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value; // Add to xtra Property
                }                
            }
            // A self-closing element has no content and no end tag, so reading further would
            // consume the parent's nodes.
            if (ce)
            {
            	return;
            }
            // The first Read moves off the attributes. Text, comments and whitespace are skipped,
            // and the first end element reached at this level is taken as this element's closing
            // tag.
            while (r.Read())
            {
            	if (r.NodeType == XmlNodeType.EndElement)
            	{
                	return;
            	}
                if (r.NodeType != XmlNodeType.Element)
                {
                    continue;
                }                
                // The element name selects the class through ClassFactory, and the cast requires
                // the created object to be an AciBase.
                AciBase CreatedChild = (AciBase)ClassFactory.CreateObject(r.Name);
                // The child is added to the list before it loads. Its LoadFromXml must leave the
                // reader on the child's last node, its end tag or the self-closing element itself.
                // If it stopped earlier, a nested end tag would end this loop too soon.
                child.Add(CreatedChild);
                CreatedChild.LoadFromXml(r, Acihandle);
            }   
        }
        /// <summary>
        /// Builds the rn from bddefDn; a null bddefDn formats as empty and gives
        /// "subnetBddefDn-[]". The result is returned but not stored in rn.
        /// </summary>
        public override string MakeRn()
        {            
        	return string.Format("subnetBddefDn-[{0}]",bddefDn);
        }
        
        /// <summary>
        /// Returns the fixed text "None" whatever the object holds; it reads neither the parent nor
        /// dn.
        /// </summary>
        public string MakePDn()
        {  
            return string.Format("None");
        }
    }
}
