/*
 * Holds one output-only relation record, keyed by the target name tDn, and moves it to and from
 * XML. LoadFromXml copies the current element's attributes into the private string fields, keeps
 * unknown attributes in xtraProperty, and then builds and loads a child object for each nested
 * element. WriteXml writes the same attribute names back, followed by the children. MakeRn builds
 * the relative name from tDn, and the static meta fields record each property's XML name, access
 * type and allowed values or pattern. No setters exist, so field values come from the two-argument
 * constructor or from XML.
 */
using System;
using System.Threading.Tasks;using System.Collections.Generic;
using System.Xml;
using System.Text.RegularExpressions;
namespace Calranex.Aci
{
   /**
    * vzRsRFltAtt
    * vzCreatedBy target relation. Represents the filter filterable unit target created by a filter block 
    * A source relation to a concrete runtime object configured with filter and action attributes. 
    * Actual filter rule is defined by combination of filter policy and VzRFltP.
    * 
    **/
   public class VzRsRFltAtt : ManagedObject
   {
      
      /// <summary>
      /// Set only by LoadFromXml. ActionMeta allows up to six comma-separated words from count,
      /// log, defaultValue, permit, redir and deny, for example "permit,log".
      /// </summary>
      private string action;		/*optional r,cfg*/
      /// <summary>
      /// Unlike the other fields, childAction has no entry in Meta and its getter is protected
      /// internal, yet it is still read and written as an XML attribute.
      /// </summary>
      private string childAction;
      private string direction;		/*optional r,cfg*/
      private string forceResolve;		/*optional r,cfg*/
      private string isGraph;		/*optional r,cfg*/
      private string lcOwn;		/*optional*/
      private string markDscp;		/*optional r,cfg*/
      private string modTs;		/*optional*/
      private string prio;		/*optional r,cfg*/
      private string rType;		/*optional r,cfg*/
      private string state;		/*optional*/
      private string stateQual;		/*optional*/
      private string tCl;		/*optional r,cfg*/
      /// <summary>
      /// The key: MakeRn embeds it in the relative name and TDnMeta marks it as the naming
      /// property. If it is still null, MakeRn yields "rsrFltAtt-[]" because string.Format renders
      /// null as empty.
      /// </summary>
      private string tDn;		/*key*/
      private string tType;		/*optional r,cfg*/
      /// <summary>
      /// MakeDirty copies this whole value into dirtyMask0.
      /// </summary>
      private const uint FLD_MASK0 = 0xf;
      private static Dictionary<string, int> propertyIndex;
      
      public VzRsRFltAtt() 
      {
      }
      
      /// <summary>
      /// Links the new object to pMo in both directions: the parent reference first, then pMo's own
      /// child collection. pMo must not be null because AddManagedObject is called on it.
      /// </summary>
      public VzRsRFltAtt(ManagedObject pMo) 
      {
         SetParentManagedObject(pMo);
         pMo.AddManagedObject(this);
      }

      
      /// <summary>
      /// Same two-way attachment as the one-argument constructor, then stores the key so that
      /// MakeRn can build the relative name.
      /// </summary>
      public VzRsRFltAtt(ManagedObject pMo, string tDn) 
      {
         SetParentManagedObject(pMo);
         pMo.AddManagedObject(this);
         this.tDn = tDn;
      }
      
      public override void MarkDirty()
      {
         // Assignment, not a bitwise OR, so any earlier bits in dirtyMask0 are replaced by
         // FLD_MASK0. WriteXml checks the inherited IsDirty under WriteXmlOption.Dirty.
         dirtyMask0 = FLD_MASK0;
      }

      public string Action
      {
         get
         {
            return this.action;
         }
      }
      
      /// <summary>
      /// The only getter that is not public, so outside the assembly and derived types the value is
      /// visible only through the XML that WriteXml produces.
      /// </summary>
      protected internal string ChildAction
      {
         get
         {
            return this.childAction;
         }
      }

      public string Direction
      {
         get
         {
            return this.direction;
         }
      }

      public string ForceResolve
      {
         get
         {
            return this.forceResolve;
         }
      }

      public string IsGraph
      {
         get
         {
            return this.isGraph;
         }
      }

      public string LcOwn
      {
         get
         {
            return this.lcOwn;
         }
      }

      public string MarkDscp
      {
         get
         {
            return this.markDscp;
         }
      }

      public string ModTs
      {
         get
         {
            return this.modTs;
         }
      }

      public string Prio
      {
         get
         {
            return this.prio;
         }
      }

      public string RType
      {
         get
         {
            return this.rType;
         }
      }

      public string State
      {
         get
         {
            return this.state;
         }
      }

      public string StateQual
      {
         get
         {
            return this.stateQual;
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

      public string TType
      {
         get
         {
            return this.tType;
         }
      }

      /// <summary>
      /// Appends to the inherited child list without setting the child's parent. The cast throws
      /// InvalidCastException when mo is not an AciBase.
      /// </summary>
      public void AddChild(ManagedObject mo)
      {
         this.child.Add((AciBase)mo);
      }
      
      public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
      {
         // Uses vzRsRFltAtt as the element name, the same XML class name that Meta records.
         WriteXml(w, "vzRsRFltAtt", option);
      }
      
      public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
      {
         // Under WriteXmlOption.Dirty a clean object writes nothing at all, not even its children.
         if (option == WriteXmlOption.Dirty && !IsDirty())
         {
             return;
         }
         // Every attribute below is written only when option is All, so for any other option the
         // element carries no attributes, only the children that childWriteXml writes.
         w.WriteStartElement(localName);
         if (option == WriteXmlOption.All)
         {
            w.WriteAttributeString("action", this.action);
         }
         if (option == WriteXmlOption.All)
         {
            w.WriteAttributeString("childAction", this.childAction);
         }
         if (option == WriteXmlOption.All)
         {
            w.WriteAttributeString("direction", this.direction);
         }
         if (option == WriteXmlOption.All)
         {
            w.WriteAttributeString("dn", this.dn);
         }
         if (option == WriteXmlOption.All)
         {
            w.WriteAttributeString("forceResolve", this.forceResolve);
         }
         if (option == WriteXmlOption.All)
         {
            w.WriteAttributeString("isGraph", this.isGraph);
         }
         if (option == WriteXmlOption.All)
         {
            w.WriteAttributeString("lcOwn", this.lcOwn);
         }
         if (option == WriteXmlOption.All)
         {
            w.WriteAttributeString("markDscp", this.markDscp);
         }
         if (option == WriteXmlOption.All)
         {
            w.WriteAttributeString("modTs", this.modTs);
         }
         if (option == WriteXmlOption.All)
         {
            w.WriteAttributeString("prio", this.prio);
         }
         if (option == WriteXmlOption.All)
         {
            w.WriteAttributeString("rType", this.rType);
         }
         if (option == WriteXmlOption.All)
         {
            // When rn is empty but dn is set, the name is derived from dn. A balancing group
            // counts '[' and ']', and the pattern matches from the start to the last '/' outside
            // brackets; that prefix is removed. For dn "uni/tn-a/rsrFltAtt-[uni/tn-a/flt-b]" the
            // bracketed slashes are skipped, giving "rsrFltAtt-[uni/tn-a/flt-b]". A dn with no
            // such slash is written unchanged, and the field rn itself is not updated.
            w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace((string)this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/",""): this.rn);
         }
         if (option == WriteXmlOption.All)
         {
            w.WriteAttributeString("state", this.state);
         }
         if (option == WriteXmlOption.All)
         {
            w.WriteAttributeString("stateQual", this.stateQual);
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
         if (option == WriteXmlOption.All)
         {
            w.WriteAttributeString("tType", this.tType);
         }
         // Children come after all attributes because XmlWriter accepts no more attributes once
         // child content has started. The end tag closes both.
         this.childWriteXml(w, option);
         w.WriteEndElement();
      }
      
      public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
      {
         // Read before the attribute loop, because once MoveToNextAttribute puts the reader on an
         // attribute, IsEmptyElement no longer describes the element.
         bool isEmpty = r.IsEmptyElement;
         // The same handle is passed to every child loaded below.
         SetHandle(Acihandle);
         while(r.MoveToNextAttribute())
         {
            try
            {
               // Each known attribute name fills its field with the raw string. Nothing is checked
               // against the meta enumerations or patterns here.
               switch (r.Name)
               {
                  case "action":
                     this.action = r.Value;
                     break;
                  case "childAction":
                     this.childAction = r.Value;
                     break;
                  case "direction":
                     this.direction = r.Value;
                     break;
                  case "dn":
                     this.dn = r.Value;
                     break;
                  case "forceResolve":
                     this.forceResolve = r.Value;
                     break;
                  case "isGraph":
                     this.isGraph = r.Value;
                     break;
                  case "lcOwn":
                     this.lcOwn = r.Value;
                     break;
                  case "markDscp":
                     this.markDscp = r.Value;
                     break;
                  case "modTs":
                     this.modTs = r.Value;
                     break;
                  case "prio":
                     this.prio = r.Value;
                     break;
                  case "rType":
                     this.rType = r.Value;
                     break;
                  case "rn":
                     // The dn fallback works only if dn was read earlier in this loop, as it is
                     // when attributes follow the order WriteXml uses. If an empty rn comes first,
                     // rn stays empty.
                     this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace((string)this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/",""): r.Value;
                     break;
                  case "state":
                     this.state = r.Value;
                     break;
                  case "stateQual":
                     this.stateQual = r.Value;
                     break;
                  case "status":
                     this.status = r.Value;
                     break;
                  case "tCl":
                     this.tCl = r.Value;
                     break;
                  case "tDn":
                     this.tDn = r.Value;
                     break;
                  case "tType":
                     this.tType = r.Value;
                     break;
                  default:
                     // Unrecognised attributes go to xtraProperty, keyed by Utils.FirstCharUpper
                     // of the attribute name. If Add throws, the catch below stores the value
                     // through the indexer instead.
                     this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                     break;             
               }
            }
            catch
            {
               // The catch covers every case of the switch, so a failure while handling any
               // attribute also ends with the value placed in xtraProperty under the converted
               // name.
               this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
            }
         }
         // A self-closing element has no children or end tag to read, so the method returns with
         // the reader still on the last attribute.
         if(isEmpty)
         {
            return;
         }
         // Text, comments and other non-element nodes are skipped. The first end tag reached is
         // taken as this element's own, which relies on each child's LoadFromXml reading through
         // its own end tag.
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
            // ClassFactory.CreateObject picks the object type from the element name. The child is
            // added to the list before it is loaded, so it stays in child even if its load fails.
            AciBase child = (AciBase)(ClassFactory.CreateObject(r.Name));
            this.child.Add(child);
            child.LoadFromXml(r, Acihandle);
         }
      }

      public override string MakeRn()
      {
         // For tDn "uni/tn-a/flt-b" this gives "rsrFltAtt-[uni/tn-a/flt-b]", matching Meta's
         // "rsrFltAtt-{[TDn]}" naming pattern.
         return string.Format("rsrFltAtt-[{0}]", this.tDn);
      }
      
      public string MakePDn()
      {
         // Returns the fixed text "None" and uses neither dn nor tDn.
         return string.Format("None");
      }
      
         public static string[] AccessPrivilege = {"admin"};
      
      /// <summary>
      /// Each entry pairs the public property name with its XML attribute name and type, then gives
      /// the access type, two further values, a validation pattern, the allowed words and a range
      /// string. ActionMeta validates by pattern, with no word list.
      /// </summary>
      public static readonly AciPropertyMeta ActionMeta = new AciPropertyMeta("Action", "action", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "((count|log|defaultValue|permit|redir|deny),){0,5}(count|log|defaultValue|permit|redir|deny){0,1}", new string[] {  }, new string[] {"0-4294967295"});
      
      public static readonly AciPropertyMeta DirectionMeta = new AciPropertyMeta("Direction", "direction", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"bidir", "bidirAny", "dest", "destAny", "src", "srcAny", "unspecified"}, new string[] {"0-4294967295"});
      
      public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0x0, 0x100, null, new string[] {  }, new string[] {"0-4294967295"});
      
      public static readonly AciPropertyMeta ForceResolveMeta = new AciPropertyMeta("ForceResolve", "forceResolve", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "false", "no", "true", "yes"}, new string[] {"0-4294967295"});
      
      public static readonly AciPropertyMeta IsGraphMeta = new AciPropertyMeta("IsGraph", "isGraph", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "false", "no", "true", "yes"}, new string[] {"0-4294967295"});
      
      public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[] {"0-4294967295"});
      
      public static readonly AciPropertyMeta MarkDscpMeta = new AciPropertyMeta("MarkDscp", "markDscp", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"AF11", "AF12", "AF13", "AF21", "AF22", "AF23", "AF31", "AF32", "AF33", "AF41", "AF42", "AF43", "CS0", "CS1", "CS2", "CS3", "CS4", "CS5", "CS6", "CS7", "EF", "VA", "defaultValue", "unspecified"}, new string[] {"0-4294967295"});
      
      /// <summary>
      /// Besides "never" and "defaultValue", accepts a date-and-time text with optional three-digit
      /// fractional seconds and an optional offset, which the pattern allows only in the +hh:mm
      /// form.
      /// </summary>
      public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] {"0-4294967295"});
      
      public static readonly AciPropertyMeta PrioMeta = new AciPropertyMeta("Prio", "prio", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "level1", "level2", "level3", "unspecified"}, new string[] {"0-4294967295"});
      
      public static readonly AciPropertyMeta RTypeMeta = new AciPropertyMeta("RType", "rType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "local", "mo", "service"}, new string[] {"0-4294967295"});
      
      public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0x0, 0x100, null, new string[] {  }, new string[] {"0-4294967295"});
      
      public static readonly AciPropertyMeta StateMeta = new AciPropertyMeta("State", "state", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "formed", "invalid-target", "missing-target", "unformed"}, new string[] {"0-4294967295"});
      
      public static readonly AciPropertyMeta StateQualMeta = new AciPropertyMeta("StateQual", "stateQual", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"default-target", "defaultValue", "mismatch-target", "none"}, new string[] {"0-4294967295"});
      
      /// <summary>
      /// StatusMeta is the only entry marked ReadWrite. status lives in the inherited field and
      /// accepts up to three of created, modified and deleted, comma-separated.
      /// </summary>
      public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {  }, new string[] {"0-4294967295"});
      
      public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"actrlFlt", "defaultValue", "unspecified", "vzAFilterableUnit", "vzERFltP", "vzFilter", "vzRFltP"}, new string[] {"0-4294967295"});
      
      /// <summary>
      /// Marked Naming, the only such entry, since tDn is the value MakeRn places inside the
      /// brackets.
      /// </summary>
      public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 0x0, 0x100, null, new string[] {  }, new string[] {"0-4294967295"});
      
      public static readonly AciPropertyMeta TTypeMeta = new AciPropertyMeta("TType", "tType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"all", "defaultValue", "mo", "name"}, new string[] {"0-4294967295"});

      /// <summary>
      /// Ties the class and XML names to the naming pattern that MakeRn formats, marks the class
      /// OutputOnly, and lists the property metas in the order WriteXml writes the attributes.
      /// childAction has no entry.
      /// </summary>
      public static readonly AciMoMeta Meta = new AciMoMeta("VzRsRFltAtt","vzRsRFltAtt", "rsrFltAtt-{[TDn]}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly,new string[] {"VzCreatedBy"},new string[] {"admin" },
            new AciPropertyMeta[] {
                  ActionMeta,
                  DirectionMeta,
                  DnMeta,
                  ForceResolveMeta,
                  IsGraphMeta,
                  LcOwnMeta,
                  MarkDscpMeta,
                  ModTsMeta,
                  PrioMeta,
                  RTypeMeta,
                  RnMeta,
                  StateMeta,
                  StateQualMeta,
                  StatusMeta,
                  TClMeta,
                  TDnMeta,
                  TTypeMeta  
            });
   }
   
}
