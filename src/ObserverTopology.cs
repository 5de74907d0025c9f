/*
 * Holds fabric topology counts read from an XML element: spine count, summed leaf and spine
 * health, summed leaf weight, a spine coefficient and a uid. LoadFromXml converts numeric
 * attributes with XmlConvert; text that fails to convert is kept raw in xtraProperty, and WriteXml
 * then writes that raw text in place of the typed field. Under the Dirty option only dn, rn,
 * status and the extra properties can be written, each gated by its own bit of dirtyMask0. MakePDn
 * returns an empty parent dn.
 */
using System.Linq;
using System.Xml;
using System.Runtime.CompilerServices;
using System;
using System.Text.RegularExpressions;

namespace Calranex.Aci {
#region ObserverTopology
    ///<summary>
    ///Managed Object to get fabric topology information.
    ///</summary>
    public class ObserverTopology : ManagedObject {
        ///<summary>
        ///Access privileges for entrance: admin.
        ///</summary>
        public static string[] AccessPrivilege = {"admin"};
        private string childAction;
        private string lcOwn;
        private string modTs;
        /// <summary>
        /// Numeric fields start at zero and change only when LoadFromXml converts the matching
        /// attribute, so a missing attribute and a literal 0 read the same.
        /// </summary>
        private int numSpines;
        private float spineCoeff;
        private int sumLeafHealth;
        private int sumLeafWeight;
        private int sumSpineHealth;
        private ushort uid;

        #region Constructors
        
        ///<summary>
        ///Constructor for paramter less
        ///</summary>
        public ObserverTopology() {
        }
        
        ///<summary>
        ///Constructor for parented See naming properties for the parent's naming properties.
        ///</summary>
        public ObserverTopology(ManagedObject pMo) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
        #endregion Constructors 
        #region Property
        /// <summary>
        /// In Dirty writes, bit 1 gates dn, 2 rn, 4 status and 8 the extra properties; MarkDirty
        /// sets all four, so a marked object writes every one of these groups.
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
        ///NumSpines. 
        ///Reflects undefined {tag|description}
        ///</summary>
        public int NumSpines {
            get {
                return numSpines;
            }
        }
        
        ///<summary>
        ///SpineCoeff. 
        ///Reflects undefined {tag|description}
        ///</summary>
        public float SpineCoeff {
            get {
                return spineCoeff;
            }
        }
        
        ///<summary>
        ///SumLeafHealth. 
        ///Reflects undefined {tag|description}
        ///</summary>
        public int SumLeafHealth {
            get {
                return sumLeafHealth;
            }
        }
        
        ///<summary>
        ///SumLeafWeight. 
        ///Reflects undefined {tag|description}
        ///</summary>
        public int SumLeafWeight {
            get {
                return sumLeafWeight;
            }
        }
        
        ///<summary>
        ///SumSpineHealth. 
        ///Reflects undefined {tag|description}
        ///</summary>
        public int SumSpineHealth {
            get {
                return sumSpineHealth;
            }
        }
        
        ///<summary>
        ///uid. 
        ///Reflects undefined {tag|description}
        ///</summary>
        public ushort Uid {
            get {
                return uid;
            }
        }
        #endregion Property

        #region Child
        public void AddChild(ManagedObject mo) {
            child.Add(mo);        
        }
        #endregion: Child

        #region Xml responses    
        public override void WriteXml(XmlWriter w, WriteXmlOption option=WriteXmlOption.All) {
            WriteXml(w,"observerTopology",option);
        }
            
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option=WriteXmlOption.All) {    
            // Under Dirty, an object that IsDirty reports as clean writes nothing, not even its
            // element or its children.
            if(option == WriteXmlOption.Dirty && !IsDirty()) {
                return;
            }
        
            w.WriteStartElement(localName);
        
            // Attributes gated on All alone appear only in full writes; those gated on "option !=
            // Dirty" also appear under any non-Dirty option, and under Dirty only when their bit
            // is set.
            if(option == WriteXmlOption.All) {w.WriteAttributeString("childAction", childAction);
                          }
            if(option != WriteXmlOption.Dirty || (dirtyMask0 & 1U) != 0) {w.WriteAttributeString("dn", dn);
                          }
            if(option == WriteXmlOption.All) {w.WriteAttributeString("lcOwn", lcOwn);
                          }
            if(option == WriteXmlOption.All) {w.WriteAttributeString("modTs", modTs);
                          }
            // The typed value is skipped when xtraProperty holds "NumSpines", the entry
            // LoadFromXml leaves when the numSpines text failed to convert; the raw text then
            // comes out through the loop below, so the attribute is not written twice. Each
            // numeric attribute has the same guard.
            if(option == WriteXmlOption.All && !xtraProperty.ContainsKey("NumSpines")) {w.WriteAttributeString("numSpines", XmlConvert.ToString(numSpines));
                          }
            // An empty rn is rebuilt from dn after its last slash outside square brackets, so
            // "topology/pod-1/node-[a/b]" yields "node-[a/b]".
            if(option != WriteXmlOption.Dirty || (dirtyMask0 & 2U) != 0) {w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn)? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
                          }
            // XmlConvert writes culture-invariant text, so a spineCoeff of 0.5 always comes out as
            // "0.5" with a dot.
            if(option == WriteXmlOption.All && !xtraProperty.ContainsKey("SpineCoeff")) {w.WriteAttributeString("spineCoeff", XmlConvert.ToString(spineCoeff));
                          }
            if(option != WriteXmlOption.Dirty || (dirtyMask0 & 4U) != 0) {w.WriteAttributeString("status", status);
                          }
            if(option == WriteXmlOption.All && !xtraProperty.ContainsKey("SumLeafHealth")) {w.WriteAttributeString("sumLeafHealth", XmlConvert.ToString(sumLeafHealth));
                          }
            if(option == WriteXmlOption.All && !xtraProperty.ContainsKey("SumLeafWeight")) {w.WriteAttributeString("sumLeafWeight", XmlConvert.ToString(sumLeafWeight));
                          }
            if(option == WriteXmlOption.All && !xtraProperty.ContainsKey("SumSpineHealth")) {w.WriteAttributeString("sumSpineHealth", XmlConvert.ToString(sumSpineHealth));
                          }
            if(option == WriteXmlOption.All && !xtraProperty.ContainsKey("Uid")) {w.WriteAttributeString("uid", XmlConvert.ToString(uid));
                          }
            // Extra properties are written after the known attributes, each under its key passed
            // through Utils.FirstCharLower; under Dirty they appear only when bit 8 is set.
            if(option != WriteXmlOption.Dirty || (dirtyMask0 & 8U) != 0) {
                foreach(string key in xtraProperty.Keys) {
                    w.WriteAttributeString(Utils.FirstCharLower(key), xtraProperty[key]);
                }
            }
            childWriteXml(w, option);
            w.WriteEndElement();
        }
        
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
            // Captured before attribute navigation, after which IsEmptyElement no longer describes
            // the element.
            var empty = r.IsEmptyElement;
            SetHandle(Acihandle);
            
            while(r.MoveToNextAttribute()) {
                try {
                    switch(r.Name) {
                    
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
                    
                    case "numSpines":
                        // XmlConvert.ToInt32 throws on text that is not an integer or lies outside
                        // the int range; the catch below then keeps the text as it came.
                        numSpines = XmlConvert.ToInt32(r.Value);
                        break;
                    
                    case "rn":
                        rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn)? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                        break;
                    
                    case "spineCoeff":
                        spineCoeff = XmlConvert.ToSingle(r.Value);
                        break;
                    
                    case "status":
                        status = r.Value;
                        break;
                    
                    case "sumLeafHealth":
                        sumLeafHealth = XmlConvert.ToInt32(r.Value);
                        break;
                    
                    case "sumLeafWeight":
                        sumLeafWeight = XmlConvert.ToInt32(r.Value);
                        break;
                    
                    case "sumSpineHealth":
                        sumSpineHealth = XmlConvert.ToInt32(r.Value);
                        break;
                    
                    case "uid":
                        // uid converts as an unsigned 16-bit value, so "65535" loads but "70000"
                        // overflows; the catch then stores the text and uid keeps its earlier
                        // value.
                        uid = XmlConvert.ToUInt16(r.Value);
                        break;
                    
                    default:
                        xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                        break;
                    };
                } catch {
                    // A value that failed to convert, or an unknown name seen twice, is stored
                    // here as raw text through the indexer, replacing any entry already under that
                    // name.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            if (empty) {
                return;
            }
            // Stops at the first EndElement seen at this level, relying on each child's
            // LoadFromXml to consume through its own end tag.
            while(r.Read()) {
                if (r.NodeType == XmlNodeType.EndElement) {
                    return;
                }
                if (r.NodeType != XmlNodeType.Element) {
                    continue;
                }
            
                // Meta lists ObserverPod and ObserverRsFabricNodeRef as children, but any element
                // name found here is passed to ClassFactory.
                AciBase _mo = ClassFactory.CreateObject(r.Name);
                child.Add(_mo);
                _mo.LoadFromXml(r, Acihandle);
            }
        }
        #endregion: Xml responses
        /// <summary>
        /// The format string has no placeholders, so the parent dn is empty.
        /// </summary>
        public string MakePDn() {
            return String.Format("");
        }
        #region Meta
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0U, 256U, null, new string[] {}, new string[] {
                    @"0-4294967295"
        });        
        
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[] {
                    @"0-4294967295"
            }
        );
        
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] {
                    @"0-4294967295"
            }
        );
        
        /// <summary>
        /// The type arguments follow the field types: int for numSpines and the three sums, float
        /// for spineCoeff and ushort for uid.
        /// </summary>
        public static readonly AciPropertyMeta NumSpinesMeta = new AciPropertyMeta("NumSpines", "numSpines", typeof(int), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {
                    @"0-4294967295"
            }
        );
        
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0U, 256U, null, new string[] {}, new string[] {
                    @"0-4294967295"
        });        
        
        public static readonly AciPropertyMeta SpineCoeffMeta = new AciPropertyMeta("SpineCoeff", "spineCoeff", typeof(float), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {
                    @"0-4294967295"
            }
        );
        
        /// <summary>
        /// Status is the only ReadWrite property in this class; every other meta here is ReadOnly.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {
                    @"0-4294967295"
            }
        );
        
        public static readonly AciPropertyMeta SumLeafHealthMeta = new AciPropertyMeta("SumLeafHealth", "sumLeafHealth", typeof(int), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {
                    @"0-4294967295"
            }
        );
        
        public static readonly AciPropertyMeta SumLeafWeightMeta = new AciPropertyMeta("SumLeafWeight", "sumLeafWeight", typeof(int), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {
                    @"0-4294967295"
            }
        );
        
        public static readonly AciPropertyMeta SumSpineHealthMeta = new AciPropertyMeta("SumSpineHealth", "sumSpineHealth", typeof(int), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {
                    @"0-4294967295"
            }
        );
        
        public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta("Uid", "uid", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {
                    @"0-4294967295"
            }
        );
        

        
    
        /// <summary>
        /// Marked InputOutput, unlike the output-only ObserverRsFabricNodeRef; the third argument
        /// "otopo" is the value ObserverRsFabricNodeRef.MakePDn returns, and the property list
        /// holds eleven entries.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("ObserverTopology", "observerTopology", "otopo", _VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput, new[]{ "ObserverPod", "ObserverRsFabricNodeRef" }, new string[] {"admin"}, 
            new[] {DnMeta, LcOwnMeta, ModTsMeta, NumSpinesMeta, RnMeta, SpineCoeffMeta, StatusMeta, SumLeafHealthMeta, SumLeafWeightMeta, SumSpineHealthMeta, UidMeta});
    #endregion
}
#endregion ObserverTopology

}
