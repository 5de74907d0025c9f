/*
 * Represents one scheduler relation object in a managed object tree and converts it to and from
 * XML. LoadFromXml fills the string fields and uid from attributes. It puts unknown or unparsable
 * attributes into xtraProperty, then builds child objects through ClassFactory. WriteXml writes
 * the object back, either in full or only the parts flagged in dirtyMask0. TnTrigSchedPName is the
 * only property with a public setter; it validates its value and sets its own dirty bit, while
 * MarkDirty flags every tracked group at once. The static metadata describes each property's
 * access mode, allowed constants and patterns, and propertyIndexes gives each name's position in
 * that list.
 */
namespace Calranex.Aci {
    using System;
    using System.Runtime.CompilerServices;
    using System.Xml;
    using System.ComponentModel.DataAnnotations;
    using System.Collections.Generic;
    using System.Text.RegularExpressions;


    public class DbgexpRsTSScheduler : ManagedObject {

		/// <summary>
		/// These fields are assigned only by LoadFromXml, except tnTrigSchedPName, which its setter
		/// also writes; no constructor sets them, so they stay null (uid 0) until a load.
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
		private string tContextDn;
		private string tDn;
		private string tRn;
		private string tType;
		private string tnTrigSchedPName;
		/// <summary>
		/// Parsed with XmlConvert.ToUInt16, so a non-numeric value or one above 65535 leaves uid
		/// unchanged and the raw text goes into xtraProperty instead.
		/// </summary>
		private ushort uid;

        /// <summary>
        /// Creates an object with no parent; every field stays at its default until LoadFromXml
        /// runs.
        /// </summary>
        public DbgexpRsTSScheduler() 
          {
          }
          
       /// <summary>
       /// Links both directions in this order: this object first records pMo as its parent, then
       /// pMo adds this object to its own collection.
       /// </summary>
       public DbgexpRsTSScheduler(ManagedObject pMo) {
          SetParentManagedObject(pMo);
          pMo.AddManagedObject(this);
          }
        
        /// <summary>
        /// Assigns all five dirty bits at once (1 dn, 2 rn, 4 status, 8 extra properties, 16
        /// tnTrigSchedPName, together 31) so that a Dirty write emits every tracked group; it
        /// replaces the mask rather than ORing into it.
        /// </summary>
        public override void MarkDirty() {
           dirtyMask0 = FLD_MASK0;
        }
        
        protected internal string ChildAction {
           get {return childAction; }
        }
        
        /// <summary>
        /// The getter-only properties expose values set by LoadFromXml; nothing else in this class
        /// changes them.
        /// </summary>
        public string ForceResolve {
           get {return forceResolve; }
        }
        
        public string LcOwn {
           get {return lcOwn; }
        }
        
        public string ModTs {
           get {return modTs; }
        }
        
        public string MonPolDn {
           get {return monPolDn; }
        }
        
        public string RType {
           get {return rType; }
        }
        
        public string State {
           get {return state; }
        }
        
        public string StateQual {
           get {return stateQual; }
        }
        
        public string TCl {
           get {return tCl; }
        }
        
        public string TContextDn {
           get {return tContextDn; }
        }
        
        public string TDn {
           get {return tDn; }
        }
        
        public string TRn {
           get {return tRn; }
        }
        
        public string TType {
           get {return tType; }
        }
        
        /// <summary>
        /// The anchored pattern allows 0 to 64 letters, digits, '-', '.', ':' or '_'; for example
        /// "sched-1" passes and a 65-character name fails.
        /// </summary>
        [RegularExpression(@"^[\-\.:_a-zA-Z0-9]{0,64}$")]
        public string TnTrigSchedPName {
           get { return tnTrigSchedPName; }
           set {
        // ValidateProperty throws a ValidationException on a mismatch before the assignment, so
        // the field and the dirty bit keep their old state; the MemberName string must equal the
        // property name for the attribute above to be found.
        Validator.ValidateProperty(value, new ValidationContext(this, null, null) {MemberName = "TnTrigSchedPName"});
               tnTrigSchedPName = value;
               // Only bit 16 is ORed in, so a later Dirty write emits tnTrigSchedPName but not dn,
               // rn or status unless their bits were set some other way.
               dirtyMask0 |= FLD_MASK0_TNTRIGSCHEDPNAME;
           }
        }
        
        public ushort Uid {
           get {return uid; }
        }
        
        
        /// <summary>
        /// Appends to the same child list that LoadFromXml fills from nested elements and that
        /// childWriteXml receives when writing.
        /// </summary>
        public void AddChild(ManagedObject mo) {
           child.Add(mo);
        }

        /// <summary>
        /// Uses the element name that Meta registers as this class's XML name.
        /// </summary>
        public override void WriteXml(XmlWriter  w, WriteXmlOption option = WriteXmlOption.All) {
            WriteXml(w, "dbgexpRsTSScheduler", option);
        }


        public override void WriteXml(XmlWriter w, string localName,WriteXmlOption option = WriteXmlOption.All) {
         // In Dirty mode a clean object writes nothing at all, not even an empty element or its
         // children.
         if(option == WriteXmlOption.Dirty && !IsDirty()) {
            return;
          }
         w.WriteStartElement(localName);

           // Read-only attributes are written only in All mode; any other mode limits output to
           // dn, rn, status, tnTrigSchedPName and the extra properties, and Dirty further limits
           // each of these to its own dirty bit.
           if(option == WriteXmlOption.All) {
            w.WriteAttributeString("childAction", childAction);
           }
           if(option != WriteXmlOption.Dirty || (dirtyMask0 & 1) != 0) {
              w.WriteAttributeString("dn", dn);
           }
           if(option == WriteXmlOption.All) {
            w.WriteAttributeString("forceResolve", forceResolve);
           }
           if(option == WriteXmlOption.All) {
            w.WriteAttributeString("lcOwn", lcOwn);
           }
           if(option == WriteXmlOption.All) {
            w.WriteAttributeString("modTs", modTs);
           }
           if(option == WriteXmlOption.All) {
            w.WriteAttributeString("monPolDn", monPolDn);
           }
           if(option == WriteXmlOption.All) {
            w.WriteAttributeString("rType", rType);
           }
           if(option != WriteXmlOption.Dirty || (dirtyMask0 & 2) != 0) {
              // When rn is empty but dn is set, rn is taken from dn by stripping everything up to
              // the last '/' outside square brackets. The balancing group pushes on '[' and pops
              // on ']', and the conditional rejects any '/' at a nonzero depth. For example
              // "uni/tn-a/rsx" gives "rsx", and "uni/tn-[a/b]" gives "tn-[a/b]".
              w.WriteAttributeString("rn",(String.IsNullOrEmpty(rn) && !String.IsNullOrEmpty(dn)) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
           }
           if(option == WriteXmlOption.All) {
            w.WriteAttributeString("state", state);
           }
           if(option == WriteXmlOption.All) {
            w.WriteAttributeString("stateQual", stateQual);
           }
           if(option != WriteXmlOption.Dirty || (dirtyMask0 & 4) != 0) {
              w.WriteAttributeString("status", status);
           }
           if(option == WriteXmlOption.All) {
            w.WriteAttributeString("tCl", tCl);
           }
           if(option == WriteXmlOption.All) {
            w.WriteAttributeString("tContextDn", tContextDn);
           }
           if(option == WriteXmlOption.All) {
            w.WriteAttributeString("tDn", tDn);
           }
           if(option == WriteXmlOption.All) {
            w.WriteAttributeString("tRn", tRn);
           }
           if(option == WriteXmlOption.All) {
            w.WriteAttributeString("tType", tType);
           }
           // Uses the named constant for bit 16, while the other tracked groups use the literal
           // bits 1, 2, 4 and 8.
           if(option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_TNTRIGSCHEDPNAME ) != 0) {
              w.WriteAttributeString("tnTrigSchedPName", tnTrigSchedPName);
           }
           // Skipped when xtraProperty already holds a "Uid" entry, such as raw text kept after a
           // failed parse; the loop below writes that entry instead, so the attribute appears only
           // once.
           if(option == WriteXmlOption.All && !xtraProperty.ContainsKey("Uid")) {
            w.WriteAttributeString("uid", XmlConvert.ToString(uid));
           }
           if(option != WriteXmlOption.Dirty || (dirtyMask0 & 8) != 0) {
               // Keys pass through Utils.FirstCharLower, the counterpart of the FirstCharUpper
               // call used when LoadFromXml stores them.
               foreach(string key in xtraProperty.Keys) {
                   w.WriteAttributeString(Utils.FirstCharLower(key), xtraProperty[key]);
                 }   
               }
         // Children are written inside this element before it closes, with the same option passed
         // down.
         childWriteXml(w, option);
         w.WriteEndElement();
        }
       
       public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
           
           // Captured before moving through the attributes, because once the reader sits on an
           // attribute IsEmptyElement no longer describes the element.
           bool isEmptyElement = r.IsEmptyElement;
            SetHandle(Acihandle);

           // Attribute names are matched exactly and case-sensitively; any name not listed falls
           // to the default branch.
           while(r.MoveToNextAttribute()) {
               // The catch covers a uid that XmlConvert.ToUInt16 rejects and an unknown attribute
               // whose key is already present, where Dictionary.Add throws; the indexer used there
               // overwrites instead of throwing.
               try {
                  switch (r.Name) {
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
                        case "monPolDn":
                            monPolDn = r.Value;
                            break;
                        case "rType":
                            rType = r.Value;
                            break;
                        case "rn":
                            // Deriving rn from dn works only if dn came earlier in the attribute
                            // order, as WriteXml emits them; if rn comes first, dn is still unset
                            // and an empty rn stays empty.
                            rn = (String.IsNullOrEmpty(r.Value) && !String.IsNullOrEmpty(dn)) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value; 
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
                        case "tContextDn":
                            tContextDn = r.Value;
                            break;
                        case "tDn":
                            tDn = r.Value;
                            break;
                        case "tRn":
                            tRn = r.Value;
                            break;
                        case "tType":
                            tType = r.Value;
                            break;
                        case "tnTrigSchedPName":
                            tnTrigSchedPName = r.Value;
                            break;
                        case "uid":
                            // Example: "42" sets uid to 42, while "70000" overflows, throws, and
                            // is kept as text under an extra property.
                            uid = XmlConvert.ToUInt16(r.Value);
                            break;
                        default:
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                  }
               } catch {
                  // That includes an attribute that first failed parsing and then collides
                  // here, and this throw is not caught.
                  xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
               }
                    
           }

           // An empty element has no content and no end tag, so reading further would consume
           // nodes that belong to the parent.
           if (isEmptyElement) {
               return;
           }

           // The first EndElement met at this level is this element's own, because each child's
           // LoadFromXml reads through its own end tag before control returns here.
           while(r.Read()) {
              if (r.NodeType == XmlNodeType.EndElement) {
                  return;
              }
              // Text, whitespace and comments between child elements are skipped.
              if (r.NodeType != XmlNodeType.Element) {
                  continue;
              }

               // The element name selects the child's class, and the child is added before it
               // loads, so it stays in the list even if its own load throws.
               AciBase moConfigItem = ClassFactory.CreateObject(r.Name);
                child.Add(moConfigItem);

               moConfigItem.LoadFromXml(r, Acihandle);
            }


       }

        /// <summary>
        /// Always returns the literal "None"; String.Format with no placeholders leaves the string
        /// unchanged.
        /// </summary>
        public string MakePDn() {
            return String.Format("None");
        }

        /// <summary>
        /// The same privilege list that Meta is built with.
        /// </summary>
        public static string[] AccessPrivilege = {
         "admin"
        };

        /// <summary>
        /// Each property meta gives the .NET name, the XML attribute name, the value type, the
        /// access mode and the allowed constant strings; Dn and Rn are marked read-only even though
        /// WriteXml emits them in every mode.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null
                  ,new string[] {}
               , new string[] {"0-4294967295"}

               );


        public static readonly AciPropertyMeta ForceResolveMeta = new AciPropertyMeta("ForceResolve", "forceResolve", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null
                  ,new string[] {"defaultValue", "false", "no", "true", "yes"}
               , new string[] {"0-4294967295"}

               );


        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null
                  ,new string[] {"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}
               , new string[] {"0-4294967295"}

               );


        /// <summary>
        /// The pattern accepts a four-digit year, month 01–12, day 00–31, 'T', a 24-hour time,
        /// optional three-digit milliseconds and an optional '+hh:mm' offset; the constant "never"
        /// is also listed.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?"
                  ,new string[] {"defaultValue", "never"}
               , new string[] {"0-4294967295"}

               );


        public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null
                  ,new string[] {}
               , new string[] {"0-4294967295"}

               );


        public static readonly AciPropertyMeta RTypeMeta = new AciPropertyMeta("RType", "rType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null
                  ,new string[] {"defaultValue", "local", "mo", "service"}
               , new string[] {"0-4294967295"}

               );


        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null
                  ,new string[] {}
               , new string[] {"0-4294967295"}

               );


        public static readonly AciPropertyMeta StateMeta = new AciPropertyMeta("State", "state", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null
                  ,new string[] {"defaultValue", "formed", "invalid-target", "missing-target", "unformed"}
               , new string[] {"0-4294967295"}

               );


        public static readonly AciPropertyMeta StateQualMeta = new AciPropertyMeta("StateQual", "stateQual", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null
                  ,new string[] {"default-target", "defaultValue", "mismatch-target", "none"}
               , new string[] {"0-4294967295"}

               );


        /// <summary>
        /// Status is, with TnTrigSchedPName, one of the two read-write properties; its pattern
        /// allows up to three of created, modified or deleted, separated by commas, or none at all.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}"
                  ,new string[] {}
               , new string[] {"0-4294967295"}

               );


        public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null
                  ,new string[] {"defaultValue", "trigSchedP", "unspecified"}
               , new string[] {"0-4294967295"}

               );


        public static readonly AciPropertyMeta TContextDnMeta = new AciPropertyMeta("TContextDn", "tContextDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null
                  ,new string[] {}
               , new string[] {"0-4294967295"}

               );


        public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null
                  ,new string[] {}
               , new string[] {"0-4294967295"}

               );


        public static readonly AciPropertyMeta TRnMeta = new AciPropertyMeta("TRn", "tRn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 512, null
                  ,new string[] {}
               , new string[] {"0-4294967295"}

               );


        public static readonly AciPropertyMeta TTypeMeta = new AciPropertyMeta("TType", "tType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null
                  ,new string[] {"all", "defaultValue", "mo", "name"}
               , new string[] {"0-4294967295"}

               );


        /// <summary>
        /// The same pattern as the RegularExpression attribute on the property, but without the
        /// anchors.
        /// </summary>
        public static readonly AciPropertyMeta TnTrigSchedPNameMeta = new AciPropertyMeta("TnTrigSchedPName", "tnTrigSchedPName", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[\-\.:_a-zA-Z0-9]{0,64}"
                  ,new string[] {}
               , new string[] {"0-4294967295"}

               );


        public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta("Uid", "uid", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null
                  ,new string[] {}
               , new string[] {"0-4294967295"}

               );

        /// <summary>
        /// The XML name matches the element WriteXml writes, and the order of the property array
        /// must stay in step with propertyIndexes.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("DbgexpRsTSScheduler", "dbgexpRsTSScheduler", "rsTSScheduler", _VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput, new string[] {"FaultCounts", "FaultInst", "HealthInst"} , new string[] {"admin"} ,new AciPropertyMeta[]{
            DnMeta,
            ForceResolveMeta,
            LcOwnMeta,
            ModTsMeta,
            MonPolDnMeta,
            RTypeMeta,
            RnMeta,
            StateMeta,
            StateQualMeta,
            StatusMeta,
            TClMeta,
            TContextDnMeta,
            TDnMeta,
            TRnMeta,
            TTypeMeta,
            TnTrigSchedPNameMeta,
            UidMeta
        });


        /// <summary>
        /// Maps each property name to its position in Meta's property array, from Dn at 0 to Uid at
        /// 16; inserting a property there means renumbering here.
        /// </summary>
        private static Dictionary<string, int> propertyIndexes = new Dictionary<string, int> {
            { "Dn", 0 } ,
            { "ForceResolve", 1 } ,
            { "LcOwn", 2 } ,
            { "ModTs", 3 } ,
            { "MonPolDn", 4 } ,
            { "RType", 5 } ,
            { "Rn", 6 } ,
            { "State", 7 } ,
            { "StateQual", 8 } ,
            { "Status", 9 } ,
            { "TCl", 10 } ,
            { "TContextDn", 11 } ,
            { "TDn", 12 } ,
            { "TRn", 13 } ,
            { "TType", 14 } ,
            { "TnTrigSchedPName", 15 } ,
            { "Uid", 16 } ,
        };
        
        /// <summary>
        /// The union of the five dirty bits, 1 + 2 + 4 + 8 + 16 = 31, which MarkDirty assigns as a
        /// whole.
        /// </summary>
        private const uint FLD_MASK0 = 0U
            | 1U
            | 2U
            | 4U
            | 8U
            | FLD_MASK0_TNTRIGSCHEDPNAME
            ;

        /// <summary>
        /// Bit 16 is the next free bit after the literal 1, 2, 4 and 8 used for dn, rn, status and
        /// the extra properties; a const may be referenced above its declaration.
        /// </summary>
        private const uint FLD_MASK0_TNTRIGSCHEDPNAME = 1U << 4;
    
    }
}
