/*
 * Holds one node entry with five settable string options (action, allShardLeaders, id, idAgent,
 * stClean), each checked against a fixed list of words by its setter. It converts the entry to and
 * from a "syntheticCtWiNode" element. Setters record per-field bits in dirtyMask0, which WriteXml
 * reads to decide what a Dirty write emits. LoadFromXml assigns fields straight from attributes,
 * keeps unknown or unparsable ones in xtraProperty, and loads nested elements through
 * ClassFactory. MakeRn builds the relative name from id, which the meta marks as the naming
 * property.
 */
#pragma warning disable 1591

namespace Calranex.Aci {
    using System.Xml;
    using System.Text.RegularExpressions;
    using System.ComponentModel.DataAnnotations;
    using System;

    


    public class SyntheticCtWiNode : ManagedObject {
        public SyntheticCtWiNode() { }
        /// <summary>
        /// Records pMo as parent and adds this object to pMo's collection, so pMo's XML output will
        /// include it as a child.
        /// </summary>
        public SyntheticCtWiNode(ManagedObject pMo) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Fills the mask with all nine bits, so a Dirty write emits every attribute except the
        /// All-only childAction, lcOwn, modTs, name and uid.
        /// </summary>
        public override void MarkDirty() {
            dirtyMask0 = FLD_MASK0;
        }

//----------------Properties and getter setter functions---------------

        [RegularExpression(@"^(bringup|defaultValue|in-service|isolate|out-of-service|shutdown)$")]
        
        public string Action {
            set {
               Validator.ValidateProperty(value, new
                   ValidationContext(this, null, null) {MemberName = "Action"});
                 dirtyMask0 |= FLD_MASK0_ACTION;
                action = value;
               }
             get { return action; }
         }


        /// <summary>
        /// Accepts "true", "false", "yes", "no" and "defaultValue" as text. The value stays a
        /// string and is never turned into a bool here.
        /// </summary>
        [RegularExpression(@"^(defaultValue|false|no|true|yes)$")]
        
        public string AllShardLeaders {
            set {
               Validator.ValidateProperty(value, new
                   ValidationContext(this, null, null) {MemberName = "AllShardLeaders"});
                 dirtyMask0 |= FLD_MASK0_ALLSHARDLEADERS;
                allShardLeaders = value;
               }
             get { return allShardLeaders; }
         }


        protected internal string ChildAction {
            get { return childAction; }
        }

        /// <summary>
        /// id is the naming property: MakeRn embeds it. The setter changes only id and its bit,
        /// leaving any stored dn and rn as they were.
        /// </summary>
        [RegularExpression(@"^(defaultValue|local|undefined)$")]
        
        public string Id {
            set {
               Validator.ValidateProperty(value, new
                   ValidationContext(this, null, null) {MemberName = "Id"});
                 dirtyMask0 |= FLD_MASK0_ID;
                id = value;
               }
             get { return id; }
         }


        /// <summary>
        /// Same word list as Id, but it is a plain read-write property and takes no part in naming.
        /// </summary>
        [RegularExpression(@"^(defaultValue|local|undefined)$")]
        
        public string IdAgent {
            set {
               Validator.ValidateProperty(value, new
                   ValidationContext(this, null, null) {MemberName = "IdAgent"});
                 dirtyMask0 |= FLD_MASK0_IDAGENT;
                idAgent = value;
               }
             get { return idAgent; }
         }


        public string LcOwn {
            get { return lcOwn; }
        }

        public string ModTs {
            get { return modTs; }
        }

        /// <summary>
        /// Read-only here, unlike in the subtree class, so it is only filled by LoadFromXml and
        /// written only with the All option.
        /// </summary>
        public string Name {
            get { return name; }
        }

        /// <summary>
        /// Same yes/no-style word list as AllShardLeaders, kept as a string.
        /// </summary>
        [RegularExpression(@"^(defaultValue|false|no|true|yes)$")]
        
        public string StClean {
            set {
               Validator.ValidateProperty(value, new
                   ValidationContext(this, null, null) {MemberName = "StClean"});
                 dirtyMask0 |= FLD_MASK0_STCLEAN;
                stClean = value;
               }
             get { return stClean; }
         }


        public ushort Uid {
            get { return uid; }
        }

        /// <summary>
        /// Appends to child without setting the parent link, so the added object does not learn its
        /// parent from this call.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            child.Add(mo);
        }


//----------------Properties and getter setter functions ends---------


        public override void WriteXml(XmlWriter w, WriteXmlOption option= WriteXmlOption.All) {
            WriteXml(w, "syntheticCtWiNode", option);
        }


        /// <summary>
        /// A Dirty call with nothing dirty returns before opening an element. Any option other than
        /// Dirty writes every attribute not limited to All.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
 			if ((option == WriteXmlOption.Dirty) && (!IsDirty())) {
                return;
            }

            w.WriteStartElement(localName);

           
            // Writes action when the option is not Dirty or when bit 0x10 is set. An unset action
            // is passed to WriteAttributeString as it stands.
            if ( option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_ACTION) != 0) {
                w.WriteAttributeString("action", action);
            }
           
            if ( option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_ALLSHARDLEADERS) != 0) {
                w.WriteAttributeString("allShardLeaders", allShardLeaders);
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("childAction", childAction);
            }

            // Bits 1u, 2u, 4u and 8u are the reserved bits for dn, rn, status and the extra
            // properties. Field bits start above them.
            if ( option != WriteXmlOption.Dirty || (dirtyMask0 & 1u) != 0) {
                w.WriteAttributeString("dn", dn);
            }
           
            if ( option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_ID) != 0) {
                w.WriteAttributeString("id", id);
            }
           
            if ( option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_IDAGENT) != 0) {
                w.WriteAttributeString("idAgent", idAgent);
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("lcOwn", lcOwn);
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("modTs", modTs);
            }

            // Name has no setter and no dirty bit, so it only appears in All output.
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("name", name);
            }

            if ( option != WriteXmlOption.Dirty || (dirtyMask0 & 2u) != 0) {
                // If rn is empty, the last segment of dn outside brackets is used. The pattern
                // removes up to the last '/' at bracket depth zero, so
                // "synthuni/clustertest/ctav/ctwinode-local" yields "ctwinode-local".
                w.WriteAttributeString("rn", ((System.String.IsNullOrEmpty(rn)) && (!System.String.IsNullOrEmpty(dn))) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            }
           
            if ( option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_STCLEAN) != 0) {
                w.WriteAttributeString("stClean", stClean);
            }
           

            if ( option != WriteXmlOption.Dirty || (dirtyMask0 & 4u) != 0) {
                w.WriteAttributeString("status", status);
            }

            // uid is the only attribute here guarded against xtraProperty, because it is the only
            // one parsed as a number. A value that failed to parse is written once by the loop
            // below instead.
            if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("Uid")) {
                w.WriteAttributeString("uid", XmlConvert.ToString(uid));
            }

 	    // All extra properties share bit 8u, and each key goes through Utils.FirstCharLower to
 	    // become the attribute name.
 	    if (option != WriteXmlOption.Dirty || (dirtyMask0 & 8u) != 0) {
                foreach (string key in xtraProperty.Keys) {
                 w.WriteAttributeString(
                     Utils.FirstCharLower(key), xtraProperty[key]);
                    }
 	    }
            
            // Nested objects are written inside this element with the same option before the end
            // tag closes it.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
	    // Captured before the attribute walk, since IsEmptyElement does not describe the element
	    // once the reader is on an attribute.
	    bool isEmpty = r.IsEmptyElement;
            SetHandle(Acihandle);
            while (r.MoveToNextAttribute()) {
	    try{
                switch (r.Name) {
                       case "action":
                        // String attributes are assigned as read, without the setter's word-list
                        // check and without touching dirtyMask0. A loaded object therefore writes
                        // nothing under Dirty until something is set or marked.
                        action = r.Value;
                        break;

                       case "allShardLeaders":
                        allShardLeaders = r.Value;
                        break;

                       case "childAction":
                        childAction = r.Value;
                        break;

                       case "dn":
                        dn = r.Value;
                        break;

                       case "id":
                        id = r.Value;
                        break;

                       case "idAgent":
                        idAgent = r.Value;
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

                       case "rn":
                        // dn must already have been read for this to derive anything. When rn
                        // precedes dn in the element, the empty rn is kept as is.
                        rn = ((System.String.IsNullOrEmpty(r.Value)) && (!System.String.IsNullOrEmpty(dn))) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                        break;

                       case "stClean":
                        stClean = r.Value;
                        break;

                       case "status":
                        status = r.Value;
                        break;

                       case "uid":
                        // XmlConvert.ToUInt16 throws for values such as "70000" or "abc". The
                        // catch then keeps the text in xtraProperty under "Uid", and uid keeps its
                        // previous value.
                        uid = XmlConvert.ToUInt16(r.Value);
                        break;

                    default:
                        // Unknown attributes survive a load and are written back later. A repeated
                        // key makes Add throw, and the catch overwrites the entry.
                        xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                       break;
                } //switch
	      } catch (Exception e){
			// Any conversion or duplicate-key failure ends up here, storing the raw text under the
			// capitalised attribute name.
			xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
	   }
            } //while

	    // Returning early avoids Read, which on an empty element would move on to sibling nodes
	    // that do not belong to this object.
	    if(isEmpty)
		return;

            // Each created child consumes its own subtree through its end tag. The first
            // EndElement seen here therefore closes this element, and non-element nodes such as
            // whitespace are skipped.
            while (r.Read()) {
                if (r.NodeType == XmlNodeType.EndElement) {
                    return;
                }
                if (r.NodeType != XmlNodeType.Element) {
                    continue;
                }
                // The type is chosen from the element name. The object is stored in child before
                // it loads, so it stays attached even if loading stops partway.
                AciBase p = (dynamic)ClassFactory.CreateObject(r.Name);
                child.Add(p);
                p.LoadFromXml(r, Acihandle);
            } //while
      
        } //LoadFromxml

//----------------Make Rn taking all Relationship member's Naming prop into account---------

        public override string  MakeRn(){
            return String.Format("ctwinode-{0}", id);
        }

        /// <summary>
        /// Fixed parent path, independent of any field, one level below the subtree class's parent
        /// path.
        /// </summary>
        public string MakePDn() {
            return String.Format("synthuni/clustertest/ctav");
        }
        
        public static string[] AccessPrivilege = {
            "admin"
        };
    
        /// <summary>
        /// Its list of allowed values is the same set of words as the RegularExpression on the
        /// Action setter, so the two must be changed together.
        /// </summary>
        public static readonly AciPropertyMeta ActionMeta = new AciPropertyMeta("Action", "action", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"bringup", "defaultValue", "in-service", "isolate", "out-of-service", "shutdown"}, new string[] {"0-4294967295"});
    
        public static readonly AciPropertyMeta AllShardLeadersMeta = new AciPropertyMeta("AllShardLeaders", "allShardLeaders", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"defaultValue", "false", "no", "true", "yes"}, new string[] {"0-4294967295"});
    
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
    
        /// <summary>
        /// The only property with Naming access. It supplies the value substituted into the
        /// "ctwinode-{id}" pattern in Meta.
        /// </summary>
        public static readonly AciPropertyMeta IdMeta = new AciPropertyMeta("Id", "id", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[] {"defaultValue", "local", "undefined"}, new string[] {"0-4294967295"});
    
        public static readonly AciPropertyMeta IdAgentMeta = new AciPropertyMeta("IdAgent", "idAgent", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"defaultValue", "local", "undefined"}, new string[] {"0-4294967295"});
    
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[] {"0-4294967295"});
    
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] {"0-4294967295"});
    
        public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"[\-\.:_a-zA-Z0-9]{0,16}", new string[] {}, new string[] {"0-4294967295"});
    
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
    
        public static readonly AciPropertyMeta StCleanMeta = new AciPropertyMeta("StClean", "stClean", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"defaultValue", "false", "no", "true", "yes"}, new string[] {"0-4294967295"});
    
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});
    
        public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta("Uid", "uid", typeof(System.UInt16), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
    
        /// <summary>
        /// Unlike a fixed name, the "ctwinode-{id}" pattern ties each object's relative name to its
        /// id, so entries with different ids get different names.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("SyntheticCtWiNode", "syntheticCtWiNode", "ctwinode-{id}", _VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput, new string[] {}, new string[] {"admin"}, new AciPropertyMeta[] {ActionMeta, AllShardLeadersMeta, DnMeta, IdMeta, IdAgentMeta, LcOwnMeta, ModTsMeta, NameMeta, RnMeta, StCleanMeta, StatusMeta, UidMeta});
    
        /// <summary>
        /// Filled by the validated setters or directly by LoadFromXml. LoadFromXml skips validation
        /// and dirty tracking.
        /// </summary>
        private string action;
        private string allShardLeaders;
        private string childAction;
        private string id;
        private string idAgent;
        private string lcOwn;
        private string modTs;
        private string name;
        private string stClean;
        private ushort uid;



        /// <summary>
        /// Field bits run from 4 to 8, above the four reserved low bits. A new settable property
        /// would take bit 9 and must also be added to FLD_MASK0.
        /// </summary>
        private const uint FLD_MASK0_ACTION = 1u << 4;
        private const uint FLD_MASK0_ALLSHARDLEADERS = 1u << 5;
        private const uint FLD_MASK0_ID = 1u << 6;
        private const uint FLD_MASK0_IDAGENT = 1u << 7;
        private const uint FLD_MASK0_STCLEAN = 1u << 8;

        /// <summary>
        /// Equals 0x1FF: the reserved 0xF plus the five field bits 0x10 to 0x100.
        /// </summary>
        private const uint FLD_MASK0 = 0xFu | FLD_MASK0_ACTION | FLD_MASK0_ALLSHARDLEADERS | FLD_MASK0_ID | FLD_MASK0_IDAGENT | FLD_MASK0_STCLEAN ;

    } // class ends

} // namespace end

#pragma warning restore 1591
