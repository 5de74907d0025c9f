/*
 * Holds one node-reference record from the fabric topology, read from an XML element and written
 * back out as XML. LoadFromXml fills the private fields from attributes, keeps unknown or failing
 * attributes in xtraProperty, and builds child objects through ClassFactory; the public properties
 * only read those fields back. WriteXml writes the attributes under its All option and none under
 * other options, then hands off to childWriteXml. The static meta fields describe each attribute,
 * and MakePDn returns "otopo", the third argument of ObserverTopology's Meta, whose child-class
 * list includes this class.
 */
using System.Linq;
using System.Xml;
using System.Runtime.CompilerServices;
using System;
using System.Text.RegularExpressions;

namespace Calranex.Aci {
#region ObserverRsFabricNodeRef
    ///<summary>
    ///Managed Object to read fabric nodes.
    ///</summary>
    public class ObserverRsFabricNodeRef : ManagedObject {
        ///<summary>
        ///Access privileges for entrance: admin.
        ///</summary>
        public static string[] AccessPrivilege = {"admin"};
        /// <summary>
        /// None of these fields has a setter; each is assigned only in LoadFromXml, from the
        /// attribute of the same name, and stays null until that attribute is read.
        /// </summary>
        private string childAction;
        private string forceResolve;
        private string lcOwn;
        private string modTs;
        private string rType;
        private string state;
        private string stateQual;
        private string tCl;
        private string tDn;
        private string tType;

        #region Constructors
        
        ///<summary>
        ///Constructor for paramter less
        ///</summary>
        public ObserverRsFabricNodeRef() {
        }
        
        ///<summary>
        ///Constructor for parented See naming properties for the parent's naming properties.
        ///</summary>
        public ObserverRsFabricNodeRef(ManagedObject pMo) {
            // The parent is recorded first and then told to add this object, so both ends of the
            // link are set together; the parameterless constructor leaves both unset.
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
        #endregion Constructors 
        #region Property
        /// <summary>
        /// Mask with the four low bits set (1, 2, 4, 8); MarkDirty stores it in dirtyMask0, but no
        /// attribute write in this class tests individual bits, unlike ObserverTopology.
        /// </summary>
        const uint FLD_MASK0 = 0xfU;
        public override void MarkDirty() {
            dirtyMask0 = FLD_MASK0;
        }
        
        ///<summary>
        ///Get for child action
        ///NOTE: Used only in case of POST
        ///</summary>
        protected   internal string ChildAction {
            get { 
                return childAction; 
            }
        }
        
        ///<summary>
        ///Enforce object lifecycle locally when policies disappear. Forces policy resolution to retain the object even if the target policy can not be resolved which may happen if the policy is deleted. By default, the fault is retained within the system until the object is explicitly deleted or the fault is acknowledged. If an object relation is not marked as being forced to resolve, then deletion of the source or target policy of the relation will cause the relations to be cleared within the system.
        ///</summary>
        public string ForceResolve {
            get {
                return forceResolve;
            }
        }
        
        ///<summary>
        ///lcOwn. 
        ///Reflects undefined {tag|description}
        ///</summary>
        public string LcOwn {
            get {
                return lcOwn;
            }
        }
        
        ///<summary>
        ///ModTS. 
        ///[[Open]]
        ///</summary>
        public string ModTs {
            get {
                return modTs;
            }
        }
        
        ///<summary>
        ///rType. 
        ///Reflects undefined {tag|description}
        ///</summary>
        public string RType {
            get {
                return rType;
            }
        }
        
        ///<summary>
        ///State. 
        ///Reflects undefined {tag|description}
        ///</summary>
        public string State {
            get {
                return state;
            }
        }
        
        ///<summary>
        ///stateQual. 
        ///Reflects undefined {tag|description}
        ///</summary>
        public string StateQual {
            get {
                return stateQual;
            }
        }
        
        ///<summary>
        ///tCl. 
        ///Reflects undefined {tag|description}
        ///</summary>
        public string TCl {
            get {
                return tCl;
            }
        }
        
        ///<summary>
        ///tDn.  
        ///Range=[0-256],
        ///Reflects undefined {tag|description}
        ///</summary>
        public string TDn {
            get {
                return tDn;
            }
        }
        
        ///<summary>
        ///tType. 
        ///Reflects undefined {tag|description}
        ///</summary>
        public string TType {
            get {
                return tType;
            }
        }
        #endregion Property

        #region Child
        /// <summary>
        /// Adds straight to the child collection; unlike the parented constructor, it does not call
        /// SetParentManagedObject for the added object.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            child.Add(mo);        
        }
        #endregion: Child

        #region Xml responses    
        public override void WriteXml(XmlWriter w, WriteXmlOption option=WriteXmlOption.All) {
            WriteXml(w,"observerRsFabricNodeRef",option);
        }
            
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option=WriteXmlOption.All) {    
            // Under Dirty, an object that IsDirty reports as clean writes nothing, not even its
            // element, so its children are left out as well.
            if(option == WriteXmlOption.Dirty && !IsDirty()) {
                return;
            }
        
            w.WriteStartElement(localName);
        
            // Every attribute below is gated on All alone, so under any other option the element
            // carries no attributes, only what childWriteXml adds.
            if(option == WriteXmlOption.All) {w.WriteAttributeString("childAction", childAction);
                          }
            if(option == WriteXmlOption.All) {w.WriteAttributeString("dn", dn);
                          }
            if(option == WriteXmlOption.All) {w.WriteAttributeString("forceResolve", forceResolve);
                          }
            if(option == WriteXmlOption.All) {w.WriteAttributeString("lcOwn", lcOwn);
                          }
            if(option == WriteXmlOption.All) {w.WriteAttributeString("modTs", modTs);
                          }
            if(option == WriteXmlOption.All) {w.WriteAttributeString("rType", rType);
                          }
            // When rn is empty but dn is set, rn is taken from dn after its last slash, because
            // the pattern removes everything up to that slash. For example, "a/b/c" gives "c".
            // When both are empty, the empty rn is written as it is.
            if(option == WriteXmlOption.All) {w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn)? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
                          }
            if(option == WriteXmlOption.All) {w.WriteAttributeString("state", state);
                          }
            if(option == WriteXmlOption.All) {w.WriteAttributeString("stateQual", stateQual);
                          }
            if(option == WriteXmlOption.All) {w.WriteAttributeString("status", status);
                          }
            if(option == WriteXmlOption.All) {w.WriteAttributeString("tCl", tCl);
                          }
            if(option == WriteXmlOption.All) {w.WriteAttributeString("tDn", tDn);
                          }
            if(option == WriteXmlOption.All) {w.WriteAttributeString("tType", tType);
                          }
            // Children go inside this element after its attributes, with the same option passed
            // down; the order matters because an XmlWriter cannot add attributes once element
            // content has started.
            childWriteXml(w, option);
            w.WriteEndElement();
        }
        
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
            // Read before moving to the attributes, because once the reader sits on an attribute
            // node IsEmptyElement no longer describes the element.
            var empty = r.IsEmptyElement;
            SetHandle(Acihandle);
            
            while(r.MoveToNextAttribute()) {
                // Each attribute is handled in its own try, so one failing attribute does not stop
                // the rest from loading.
                try {
                    switch(r.Name) {
                    
                    case "childAction":
                        childAction = r.Value;
                        break;
                    
                    case "dn":
                        dn = r.Value;
                        break;
                    
                    case "forceResolve":
                        forceResolve = r.Value;
                        break;
                    
                    case "lcOwn":
                        lcOwn = r.Value;
                        break;
                    
                    case "modTs":
                        modTs = r.Value;
                        break;
                    
                    case "rType":
                        rType = r.Value;
                        break;
                    
                    case "rn":
                        // The fallback to dn applies only when the rn attribute is present but
                        // empty and dn came earlier in the attribute order; if rn comes first, dn
                        // is still unset and rn stays empty. The pattern cuts through the last
                        // slash outside square brackets: group d is pushed on '[' and popped on
                        // ']', and (?(d)(?!)) rejects a split while a bracket is open. For
                        // "topology/pod-1/node-[a/b]" the slash inside the brackets is passed
                        // over, giving "node-[a/b]".
                        rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn)? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                        break;
                    
                    case "state":
                        state = r.Value;
                        break;
                    
                    case "stateQual":
                        stateQual = r.Value;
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
                    
                    case "tType":
                        tType = r.Value;
                        break;
                    
                    default:
                        // Attributes without a field of their own are kept under their name as
                        // passed through Utils.FirstCharUpper.
                        xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                        break;
                    };
                } catch {
                    // When the switch throws, the raw value is stored through the indexer instead
                    // of Add, so a name already present is replaced rather than added again and
                    // the last value wins.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // A self-closing element has no content, so reading further would run into the nodes
            // that follow it.
            if (empty) {
                return;
            }
            // Children are read until the first end tag seen at this level; this relies on each
            // child's LoadFromXml consuming through its own end tag, so that the next EndElement
            // here closes this element.
            while(r.Read()) {
                if (r.NodeType == XmlNodeType.EndElement) {
                    return;
                }
                if (r.NodeType != XmlNodeType.Element) {
                    continue;
                }
            
                // The child's type is chosen from the element name alone, and it joins the
                // collection before it loads, so it stays attached even if its loading stops
                // partway.
                AciBase _mo = ClassFactory.CreateObject(r.Name);
                child.Add(_mo);
                _mo.LoadFromXml(r, Acihandle);
            }
        }
        #endregion: Xml responses
        /// <summary>
        /// String.Format with no placeholders returns the text unchanged, so the parent dn is
        /// always "otopo".
        /// </summary>
        public string MakePDn() {
            return String.Format("otopo");
        }
        #region Meta
        /// <summary>
        /// Dn, Rn and TDn pass 0U and 256U, matching the 0–256 range noted on the TDn property; the
        /// other properties pass null in those places.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0U, 256U, null, new string[] {}, new string[] {
                    @"0-4294967295"
        });        
        
        /// <summary>
        /// The string list holds the named values for the attribute; for forceResolve these are the
        /// yes/no and true/false spellings plus defaultValue.
        /// </summary>
        public static readonly AciPropertyMeta ForceResolveMeta = new AciPropertyMeta("ForceResolve", "forceResolve", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "false", "no", "true", "yes"}, new string[] {
                    @"0-4294967295"
            }
        );
        
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[] {
                    @"0-4294967295"
            }
        );
        
        /// <summary>
        /// The pattern reads a four-digit year, month 01–12, day 00–31, a T, hour 00–23, minutes
        /// and seconds 00–59, an optional three-digit fraction and an optional +hh:mm offset;
        /// "never" is listed as a named value.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] {
                    @"0-4294967295"
            }
        );
        
        public static readonly AciPropertyMeta RTypeMeta = new AciPropertyMeta("RType", "rType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "local", "mo", "service"}, new string[] {
                    @"0-4294967295"
            }
        );
        
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0U, 256U, null, new string[] {}, new string[] {
                    @"0-4294967295"
        });        
        
        public static readonly AciPropertyMeta StateMeta = new AciPropertyMeta("State", "state", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "formed", "invalid-target", "missing-target", "unformed"}, new string[] {
                    @"0-4294967295"
            }
        );
        
        public static readonly AciPropertyMeta StateQualMeta = new AciPropertyMeta("StateQual", "stateQual", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"default-target", "defaultValue", "mismatch-target", "none"}, new string[] {
                    @"0-4294967295"
            }
        );
        
        /// <summary>
        /// Status and TDn are the only properties here marked ReadWrite. The status pattern takes
        /// up to three comma-separated words from created, modified and deleted, such as
        /// "created,deleted".
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {
                    @"0-4294967295"
            }
        );
        
        public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "fabricNode", "unspecified"}, new string[] {
                    @"0-4294967295"
            }
        );
        
        public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, 0U, 256U, null, new string[] {}, new string[] {
                    @"0-4294967295"
        });        
        
        public static readonly AciPropertyMeta TTypeMeta = new AciPropertyMeta("TType", "tType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"all", "defaultValue", "mo", "name"}, new string[] {
                    @"0-4294967295"
            }
        );
        

        
    
        /// <summary>
        /// Meta ties the class to the element name observerRsFabricNodeRef, marks it output-only,
        /// lists no child classes, requires admin, and gathers all twelve property metas, including
        /// dn, rn and status.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("ObserverRsFabricNodeRef", "observerRsFabricNodeRef", "rsfabricNodeRef", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[]{}, new string[] {"admin"}, 
            new[] {DnMeta, ForceResolveMeta, LcOwnMeta, ModTsMeta, RTypeMeta, RnMeta, StateMeta, StateQualMeta, StatusMeta, TClMeta, TDnMeta, TTypeMeta});
    #endregion
}
#endregion ObserverRsFabricNodeRef

}
