/*
 * Holds one read-only record keyed by a numeric class id, and reads and writes it as XML.
 * LoadFromXml copies known attributes into fields and moves unknown or unparsable ones into the
 * extra-property bag. It then builds a child object for each nested element through ClassFactory
 * and lets that child read its own subtree. WriteXml emits the same attributes only under the All
 * option, then hands the children to childWriteXml. MakeRn builds the relative name from classId,
 * in the same class-{classId} form given in Meta.
 */
using System;
using System.Text.RegularExpressions;
using System.Linq;
using System.Xml;

namespace Calranex.Aci.Mit
{
	public class PresClass : ManagedObject
	{

        /// <summary>
        /// The same single privilege entry is also passed to Meta below.
        /// </summary>
        public static string[] AccessPrivilege = { "admin" };






        public PresClass() 
        {
        } 



        /// <summary>
        /// Sets the parent first and then registers this object in the parent's collection, so the
        /// new object is linked both ways before the constructor returns.
        /// </summary>
        public PresClass(ManagedObject pMo) 
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }



        public override void MarkDirty()
        {
            // FLD_MASK0 is 15, so this sets the four lowest bits of dirtyMask0 at once; it is an
            // assignment, so it replaces any bits already set instead of adding to them.
            this.dirtyMask0 = PresClass.FLD_MASK0;
        }



        /// <summary>
        /// Only classId is marked Naming, which matches its use in MakeRn and in the
        /// class-{classId} pattern of Meta.
        /// </summary>
        public static readonly AciPropertyMeta ClassIdMeta = new AciPropertyMeta("ClassId", "classId", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[] { }, new string[] { "0-4294967295" });


        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });


        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[] { "0-4294967295" });


        /// <summary>
        /// The pattern accepts a date, a T, a 24-hour time, optional three-digit milliseconds and
        /// an optional +hh:mm offset.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] { "0-4294967295" });


        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });


        /// <summary>
        /// The pattern allows up to three comma-separated words taken from created, modified and
        /// deleted, for example created,modified.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] { }, new string[] { "0-4294967295" });



        /// <summary>
        /// Object-level meta: the XML name presClass, the rn pattern class-{classId} and the six
        /// property metas, listed in the same order WriteXml emits their attributes.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("PresClass", "presClass", "class-{classId}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {"FaultCounts", "HealthInst", "PresResolver", "PresRtPresClass"}, new string[] {"admin"}, new AciPropertyMeta[] {ClassIdMeta, DnMeta, LcOwnMeta, ModTsMeta, RnMeta, StatusMeta}); 




        /// <summary>
        /// These fields are filled only by LoadFromXml and exposed through getters without setters;
        /// dn, rn and status are not declared in this class and come from the base type.
        /// </summary>
        private string childAction;
        private uint classId;
        private string lcOwn;
        private string modTs;
 
        private const uint FLD_MASK0 = 15U;
	



        protected internal string ChildAction
        {
            get
            {
                return this.childAction;
            }

        }
        
 



        public uint ClassId
        {
            get
            {
                return this.classId;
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
        

    

        /// <summary>
        /// Only appends to the inherited child list; it does not call SetParentManagedObject on mo.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            this.child.Add(mo);
        }



        /// <summary>
        /// Uses presClass as the element name, the same name given in Meta.
        /// </summary>
        public override void WriteXml(System.Xml.XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            WriteXml(w, "presClass", option);
        }
           
        public override void WriteXml(System.Xml.XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        { 
          // With the Dirty option a clean object writes nothing, not even its children. A dirty
          // one writes the element, but because every attribute below needs All, only its children
          // appear inside it.
          if ((option==WriteXmlOption.Dirty) && (!IsDirty()))
              return;

            w.WriteStartElement(localName);

            if (option==WriteXmlOption.All) {
    	        w.WriteAttributeString("childAction", this.childAction); 
    	    }
    	    
            if (option==WriteXmlOption.All) {
    	        w.WriteAttributeString("classId", XmlConvert.ToString(this.classId)); 
    	    }
    	    
            if (option==WriteXmlOption.All) {
    	        w.WriteAttributeString("dn", this.dn); 
    	    }
    	    
            if (option==WriteXmlOption.All) {
    	        w.WriteAttributeString("lcOwn", this.lcOwn); 
    	    }
    	    
            if (option==WriteXmlOption.All) {
    	        w.WriteAttributeString("modTs", this.modTs); 
    	    }
    	    
            if (option==WriteXmlOption.All) {
                    // When rn is unset but dn is known, rn is derived by cutting dn up to its last
                    // slash outside square brackets. The balancing group d counts open brackets,
                    // and the conditional refuses a slash while any are open. Example: dn
                    // uni/fabric/class-42 gives class-42.
                    w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn); 

    	
            }
    	    
            if (option==WriteXmlOption.All) {
    	        w.WriteAttributeString("status", this.status); 
    	    }
     
            // Children are written after all attributes because XmlWriter cannot add attributes
            // once child content has started.
            childWriteXml(w, option);
        
            w.WriteEndElement();
            
        } 

        

        public override void LoadFromXml(System.Xml.XmlReader r, AciHandle Acihandle = null)
        {
  		    // IsEmptyElement must be read now, while the reader is still on the element; once
  		    // MoveToNextAttribute moves the reader onto an attribute node, that answer is no
  		    // longer available.
  		    bool empty = r.IsEmptyElement;
            SetHandle(Acihandle);
            while (r.MoveToNextAttribute()) 
            {
                try
                {
                    switch (r.Name) 
      		        {
      		
                    case "childAction":
                        this.childAction = r.Value;
                        break;
                    
            
            
                    case "classId":
                        // On failure classId keeps its previous value, which is 0 for a newly
                        // constructed object.
                        this.classId = XmlConvert.ToUInt32(r.Value);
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
                        // Deriving rn from dn works only if the dn attribute came earlier in the
                        // element; if rn comes first, this.dn is still unset here and rn stays
                        // empty.
                        this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                        break;
                    
            
            
                    case "status":
                        this.status = r.Value;
                        break;
                    
        

                    default:

                        // Unknown attribute names are stored with their first character
                        // upper-cased, so fooBar is stored under FooBar. If Add throws on a
                        // repeated key, the catch writes the value through the indexer instead.
                        this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                        break;
                }
                }
                catch
                {
                    // A value that fails to parse, such as a classId that is not a valid UInt32,
                    // is kept as an extra property instead of stopping the load.
                    this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }


            
            // A self-closing element has no children and no end tag, so reading on would consume
            // nodes that belong to the enclosing element.
            if (empty) return;
            // Each nested element becomes a child built by ClassFactory from its element name.
            // Text and other non-element nodes are passed over, and the first end tag met ends the
            // load.
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement) return;
                if (r.NodeType != XmlNodeType.Element) continue;

                AciBase child = ClassFactory.CreateObject(r.Name);
        
                this.child.Add(child);
                // The child is added to the list before it loads, so it stays in the list even if
                // its own LoadFromXml throws partway.
                child.LoadFromXml(r, Acihandle);
            
            }
            
				
        }

#region MoInfo



        public override string MakeRn()
        {
            // Example: classId 42 gives class-42, and an object that was never loaded yields
            // class-0.
            return (string.Format("class-{0}", this.classId.ToString()));
        }
        
        public string MakePDn()
        {
            // Returns the literal text None and does not look at the parent.
            return (string.Format("None"));
        }




#endregion MoInfo

































    }
}
