/*
 * Holds one fabricRsApplTechSupOnD managed object in memory and moves it to and from XML.
 * LoadFromXml fills the private fields straight from reader attributes. It keeps unknown or
 * unparsable attributes in xtraProperty and builds child objects through ClassFactory, and
 * WriteXml emits all of these again. Only TnDbgexpTechSupOnDName can be set from code among this
 * class's own properties. Each set records a bit in dirtyMask0, so WriteXmlOption.Dirty output
 * carries just the changed attributes. The static metadata gives each attribute's allowed named
 * values and patterns.
 */
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;

using System.ComponentModel.DataAnnotations;
using System.Xml;
using Calranex.Aci;

namespace Calranex.Aci{
    public class FabricRsApplTechSupOnD : ManagedObject{
        public FabricRsApplTechSupOnD() : base() { }

        /// <summary>
        /// Links the new object under pMo in both directions: it records pMo as the parent and adds
        /// this object to pMo's list. pMo must not be null, since a method is called on it.
        /// </summary>
        public FabricRsApplTechSupOnD(ManagedObject pMo) {               
               SetParentManagedObject(pMo);
               pMo.AddManagedObject(this);
        }

        
        /// <summary>
        /// Holds the same eight privilege names that are passed to Meta below.
        /// </summary>
        public static string[] AccessPrivilege = new string[] { "admin", "fabric-connectivity-l1", "fabric-connectivity-l2", "fabric-connectivity-l3", "fabric-equipment", "fabric-protocol-l1", "fabric-protocol-l2", "fabric-protocol-l3" };
        
        
        /// <summary>
        /// Each property meta gives the code name, the XML attribute name, the CLR type, the
        /// version and the access type, then a pattern and a list of named values. DnMeta has no
        /// named values.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0x0, 0x100, null, new string[] {  }, new string[] {  "0-4294967295" });
        public static readonly AciPropertyMeta ForceResolveMeta = new AciPropertyMeta("ForceResolve", "forceResolve", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "false", "no", "true", "yes" }, new string[] {  "0-4294967295" });
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" }, new string[] {  "0-4294967295" });
        /// <summary>
        /// ModTs is either the named value never or a timestamp of this shape: a four-digit year,
        /// month 01–12, day up to 31, a 24-hour time, optional milliseconds and an optional offset.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] {  "0-4294967295" });
        public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0x0, 0x100, null, new string[] {  }, new string[] {  "0-4294967295" });
        public static readonly AciPropertyMeta RTypeMeta = new AciPropertyMeta("RType", "rType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "local", "mo", "service" }, new string[] {  "0-4294967295" });
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0x0, 0x100, null, new string[] {  }, new string[] {  "0-4294967295" });
        public static readonly AciPropertyMeta StateMeta = new AciPropertyMeta("State", "state", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "formed", "invalid-target", "missing-target", "unformed" }, new string[] {  "0-4294967295" });
        public static readonly AciPropertyMeta StateQualMeta = new AciPropertyMeta("StateQual", "stateQual", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "default-target", "defaultValue", "mismatch-target", "none" }, new string[] {  "0-4294967295" });
        /// <summary>
        /// Status is one of the two ReadWrite metas, together with TnDbgexpTechSupOnDNameMeta. Its
        /// pattern describes comma-joined words from created, modified and deleted, such as
        /// created,modified.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {  }, new string[] {  "0-4294967295" });
        public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "dbgexpTechSupOnD", "defaultValue", "unspecified" }, new string[] {  "0-4294967295" });
        public static readonly AciPropertyMeta TContextDnMeta = new AciPropertyMeta("TContextDn", "tContextDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0x0, 0x100, null, new string[] {  }, new string[] {  "0-4294967295" });
        public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0x0, 0x100, null, new string[] {  }, new string[] {  "0-4294967295" });
        public static readonly AciPropertyMeta TRnMeta = new AciPropertyMeta("TRn", "tRn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0x0, 0x200, null, new string[] {  }, new string[] {  "0-4294967295" });
        public static readonly AciPropertyMeta TTypeMeta = new AciPropertyMeta("TType", "tType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "all", "defaultValue", "mo", "name" }, new string[] {  "0-4294967295" });
        /// <summary>
        /// The pattern allows at most 64 characters, drawn from letters, digits, hyphen, dot, colon
        /// and underscore.
        /// </summary>
        public static readonly AciPropertyMeta TnDbgexpTechSupOnDNameMeta = new AciPropertyMeta("TnDbgexpTechSupOnDName", "tnDbgexpTechSupOnDName", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[\-\.:_a-zA-Z0-9]{0,64}", new string[] {  }, new string[] {  "0-4294967295" });
        /// <summary>
        /// Uid is the only meta whose type is not string; it is typed ushort.
        /// </summary>
        public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta("Uid", "uid", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {  "0-4294967295" });

        /// <summary>
        /// Class-level metadata takes the class names, three related class names, the same
        /// privilege list as AccessPrivilege and all 17 property metas in alphabetical order.
        /// childAction has no meta here.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("FabricRsApplTechSupOnD", "fabricRsApplTechSupOnD", "rsapplTechSupOnD", _VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput, new string [] {"FaultCounts" ,"FaultInst" ,"HealthInst" }, new string[] {"admin", "fabric-connectivity-l1", "fabric-connectivity-l2", "fabric-connectivity-l3", "fabric-equipment", "fabric-protocol-l1", "fabric-protocol-l2", "fabric-protocol-l3"}, new AciPropertyMeta[] { DnMeta, ForceResolveMeta, LcOwnMeta, ModTsMeta, MonPolDnMeta, RTypeMeta, RnMeta, StateMeta, StateQualMeta, StatusMeta, TClMeta, TContextDnMeta, TDnMeta, TRnMeta, TTypeMeta, TnDbgexpTechSupOnDNameMeta, UidMeta }        );



         /// <summary>
         /// childAction is only assigned in LoadFromXml and only written under WriteXmlOption.All.
         /// </summary>
         protected internal string ChildAction { get { return childAction; }  }
         public string ForceResolve { get { return forceResolve; }  }
         public string LcOwn { get { return lcOwn; }  }
         public string ModTs { get { return modTs; }  }
         public string MonPolDn { get { return monPolDn; }  }
         public string RType { get { return rType; }  }
         public string State { get { return state; }  }
         public string StateQual { get { return stateQual; }  }
         public string TCl { get { return tCl; }  }
         public string TContextDn { get { return tContextDn; }  }
         public string TDn { get { return tDn; }  }
         public string TRn { get { return tRn; }  }
         public string TType { get { return tType; }  }

                /// <summary>
                /// The attribute anchors the same character set as TnDbgexpTechSupOnDNameMeta.
                /// RegularExpressionAttribute treats null and empty as valid, so clearing the name
                /// passes.
                /// </summary>
                [RegularExpression(@"^[\-\.:_a-zA-Z0-9]{0,64}$")]
        public string TnDbgexpTechSupOnDName { 
               get {
                    return tnDbgexpTechSupOnDName; 
               }
               set {
                    // Validation runs first and throws ValidationException on a mismatch. A
                    // rejected value such as "a b" (because of its space) therefore leaves both
                    // the field and the dirty bit unchanged, while "node-1_a" passes.
                    Validator.ValidateProperty(value,
                        new ValidationContext(this, null, null)
                        { MemberName = "TnDbgexpTechSupOnDName" }
                    );
                    // Setting bit 0x10 makes a Dirty write include this attribute. LoadFromXml
                    // assigns the field directly and does not set the bit.
                    dirtyMask0 |= FLD_MASK0_TNDBGEXPTECHSUPONDNAME; tnDbgexpTechSupOnDName = value; 
               }
        }
        
         public ushort Uid { get { return uid; }  }
         
         /// <summary>
         /// Sets all five tracked bits (0x1f covers dn, rn, status, extra properties and the name),
         /// so the next Dirty write emits every bit-gated attribute.
         /// </summary>
         public override void MarkDirty() { dirtyMask0 = FLD_MASK0; }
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
         private string tnDbgexpTechSupOnDName;
         private ushort uid;
         
        /// <summary>
        /// Bit layout of dirtyMask0 as read by WriteXml: 0x1 dn, 0x2 rn, 0x4 status, 0x8 extra
        /// properties, 0x10 this name. FLD_MASK0 is the union of all five.
        /// </summary>
        private const uint FLD_MASK0_TNDBGEXPTECHSUPONDNAME = 0x10U;
        private const uint FLD_MASK0 = 0x1fU; 

        private static Dictionary<string, int> propertyIndex;

        /// <summary>
        /// Appends to the child list only; unlike the constructor that takes a parent, it does not
        /// set a parent link.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            child.Add(mo);
        }
        /// <summary>
        /// Writes with fabricRsApplTechSupOnD as the element name.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option=WriteXmlOption.All) {
            WriteXml(w, "fabricRsApplTechSupOnD", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option=WriteXmlOption.All) {
            // In Dirty mode a clean object writes nothing at all, not even its element or its
            // children.
            if (option == WriteXmlOption.Dirty && !IsDirty()) return;
            w.WriteStartElement(localName);
            // Attributes gated on All are left out for every other option. Attributes gated on a
            // dirty bit are written for any option except Dirty, and under Dirty only when their
            // bit is set.
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("childAction", childAction);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x1U) != 0) w.WriteAttributeString("dn", dn);
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("forceResolve", forceResolve);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("lcOwn", lcOwn);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("modTs", modTs);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("monPolDn", monPolDn);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("rType", rType);
            }
            // When rn is empty but dn is known, rn is derived from dn by removing the longest
            // prefix that ends in a slash outside square brackets. For example, a/b[x/y]/c gives
            // c. a/b[x/y] gives b[x/y], because the slash inside the brackets is skipped.
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x2U) != 0) w.WriteAttributeString("rn", (String.IsNullOrEmpty(rn) && !String.IsNullOrEmpty(dn)) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("state", state);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("stateQual", stateQual);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x4U) != 0) w.WriteAttributeString("status", status);
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("tCl", tCl);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("tContextDn", tContextDn);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("tDn", tDn);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("tRn", tRn);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("tType", tType);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_TNDBGEXPTECHSUPONDNAME) != 0) w.WriteAttributeString("tnDbgexpTechSupOnDName", tnDbgexpTechSupOnDName);
            // If uid failed to parse in LoadFromXml, its raw text is stored in xtraProperty under
            // Uid. Skipping it here keeps uid from being written twice, and the loop below writes
            // the raw text instead.
            if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("Uid")) {
                w.WriteAttributeString("uid", XmlConvert.ToString(uid));
            }
            // All extra properties share bit 0x8. Keys are stored with an upper-case first letter
            // and lowered again here, so an unknown attribute fooBar round-trips as fooBar.
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x8U) != 0) {
                foreach (string xtra in xtraProperty.Keys) {
                    w.WriteAttributeString(Utils.FirstCharLower(xtra), xtraProperty[xtra]);
                }
            }
            // Children are written inside this element, before its end tag, using the same option.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override  void LoadFromXml(XmlReader r, AciHandle Acihandle=null){
            // Read before moving onto attributes, because IsEmptyElement is false once the reader
            // sits on an attribute. An empty element has no end tag, so the child loop must not
            // run for it.
            bool isEmpty = r.IsEmptyElement;
            // The reader is expected to be on this object's start element; the handle is stored
            // before any attribute or child is read.
            SetHandle(Acihandle);
            while (r.MoveToNextAttribute()) {
                // Any exception in a case ends with the raw value stored in xtraProperty through
                // the indexer, which overwrites instead of throwing. Examples are uid text that is
                // not a number or is above 65535, and a repeated unknown attribute that makes Add
                // throw.
                try
                {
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
                     
                     case "monPolDn":
                         monPolDn = r.Value;
                         break;
                     
                     case "rType":
                         rType = r.Value;
                         break;
                     
                     case "rn":
                         // Derives rn from dn the same way WriteXml does, but only from a dn
                         // already read. If the rn attribute comes before dn, an empty rn stays
                         // empty.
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
                     
                     case "tnDbgexpTechSupOnDName":
                         tnDbgexpTechSupOnDName = r.Value;
                         break;
                     
                     case "uid":
                         // Parsed as an unsigned 16-bit number, so "70000" or "abc" throws here
                         // and is caught below.
                         uid = XmlConvert.ToUInt16(r.Value);
                         break;
                     
                        default:
                          // Unknown attributes are kept under their name with an upper-case first
                          // letter, so WriteXml can emit them again.
                          xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                          break;
                     }
                }
                catch
                {
                        xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }

            if (isEmpty) return;
 
            // Reads until this element's end tag, skipping text, comments and whitespace. This
            // relies on each child's LoadFromXml consuming its own subtree.
            while (r.Read()) {
                if (r.NodeType == XmlNodeType.EndElement) break;
                if (r.NodeType != XmlNodeType.Element) continue;

                // ClassFactory builds the child from its element name.
                AciBase obj = ClassFactory.CreateObject(r.Name);
                // The child is added to the list before it loads its own attributes and children.
                child.Add(obj);
                obj.LoadFromXml(r, Acihandle);  
            }
        }

        /// <summary>
        /// Returns the fixed text None whatever the object's state; string.Format with no arguments
        /// returns the format string as is.
        /// </summary>
        public string MakePDn() {
            return string.Format("None");
        }    
        
    }
}
