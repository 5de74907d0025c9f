/*
 * Holds one output-only relation record, keyed by the target name tDn, and moves it to and from
 * XML. LoadFromXml copies the current element's attributes into private string fields, keeps
 * unknown ones in xtraProperty, then builds and loads a child object for each nested element.
 * WriteXml writes the same attribute names back, followed by the children. MakeRn derives the
 * relative name from tDn, and the static metas give each property's XML name, access type and
 * allowed values, with tCl limited to vzFilter among class names.
 */
using System;
using System.Threading.Tasks;using System.Collections.Generic;
using System.Xml;
using System.Text.RegularExpressions;
namespace Calranex.Aci
{
   /**
    * vzRsRFltPOwner
    * A target relation to the filterable target owner, that is the logical owner of filterable target, such as, vzBrCP and vzTaboo.
    * 
    * 
    **/
   public class VzRsRFltPOwner : ManagedObject
   {
      
      /// <summary>
      /// childAction has no entry in Meta and only a protected internal getter, yet it is read and
      /// written as an XML attribute like the rest.
      /// </summary>
      private string childAction;
      private string forceResolve;		/*optional*/
      private string lcOwn;		/*optional*/
      private string modTs;		/*optional*/
      private string rType;		/*optional*/
      private string state;		/*optional*/
      private string stateQual;		/*optional*/
      private string tCl;		/*optional*/
      /// <summary>
      /// Used by MakeRn as the bracketed part of the relative name. If it is null the name becomes
      /// "rsRFltPOwner-[]".
      /// </summary>
      private string tDn;		/*optional key*/
      private string tType;		/*optional*/
      private const uint FLD_MASK0 = 0xf;
      private static Dictionary<string, int> propertyIndex;
      
      public VzRsRFltPOwner() 
      {
      }
      
      /// <summary>
      /// Registers the object with pMo in both directions, parent reference first. pMo must not be
      /// null because AddManagedObject is called on it.
      /// </summary>
      public VzRsRFltPOwner(ManagedObject pMo) 
      {
         SetParentManagedObject(pMo);
         pMo.AddManagedObject(this);
      }

      
      /// <summary>
      /// Same attachment as above, then stores the key that MakeRn needs.
      /// </summary>
      public VzRsRFltPOwner(ManagedObject pMo, string tDn) 
      {
         SetParentManagedObject(pMo);
         pMo.AddManagedObject(this);
         this.tDn = tDn;
      }
      
      public override void MarkDirty()
      {
         // Replaces dirtyMask0 outright with FLD_MASK0 rather than adding bits to it.
         dirtyMask0 = FLD_MASK0;
      }

      protected internal string ChildAction
      {
         get
         {
            return this.childAction;
         }
      }

      public string ForceResolve
      {
         get
         {
            return this.forceResolve;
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
      /// Adds to the inherited child list without setting the child's parent. The cast throws
      /// InvalidCastException for a ManagedObject that is not an AciBase.
      /// </summary>
      public void AddChild(ManagedObject mo)
      {
         this.child.Add((AciBase)mo);
      }
      
      public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
      {
         WriteXml(w, "vzRsRFltPOwner", option);
      }
      
      public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
      {
         // A clean object under WriteXmlOption.Dirty is skipped entirely, children included.
         if (option == WriteXmlOption.Dirty && !IsDirty())
         {
             return;
         }
         // Attributes are written only for WriteXmlOption.All, so any other option gives a bare
         // element followed by its children.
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
            w.WriteAttributeString("forceResolve", this.forceResolve);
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
            w.WriteAttributeString("rType", this.rType);
         }
         if (option == WriteXmlOption.All)
         {
            // With rn empty and dn set, the prefix of dn up to its last '/' outside square
            // brackets is removed. For example, "uni/tn-a/rsRFltPOwner-[uni/tn-a/flt-b]" gives
            // "rsRFltPOwner-[uni/tn-a/flt-b]". The rn field is left unchanged.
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
         // Children must follow the attributes, since XmlWriter accepts no attributes after child
         // content starts.
         this.childWriteXml(w, option);
         w.WriteEndElement();
      }
      
      public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
      {
         // Captured before moving onto attributes, where IsEmptyElement stops describing the
         // element.
         bool isEmpty = r.IsEmptyElement;
         SetHandle(Acihandle);
         while(r.MoveToNextAttribute())
         {
            try
            {
               // Known attributes fill their fields with the raw text, unchecked against the
               // metas.
               switch (r.Name)
               {
                  case "childAction":
                     this.childAction = r.Value;
                     break;
                  case "dn":
                     this.dn = r.Value;
                     break;
                  case "forceResolve":
                     this.forceResolve = r.Value;
                     break;
                  case "lcOwn":
                     this.lcOwn = r.Value;
                     break;
                  case "modTs":
                     this.modTs = r.Value;
                     break;
                  case "rType":
                     this.rType = r.Value;
                     break;
                  case "rn":
                     // Deriving rn needs dn already read in this loop. An empty rn that precedes
                     // dn stays empty.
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
                     // Unknown names are stored under Utils.FirstCharUpper of the name. If Add
                     // throws, the catch below writes the value through the indexer instead.
                     this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                     break;             
               }
            }
            catch
            {
               // Covers every case of the switch, not only the default, so any failure leaves the
               // value in xtraProperty.
               this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
            }
         }
         // A self-closing element has no content or end tag, so loading ends after the attributes.
         if(isEmpty)
         {
            return;
         }
         // Non-element nodes are skipped, and the first end tag ends the loop, relying on each
         // child's LoadFromXml consuming its own end tag.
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
            // The child is added before loading, so it remains in the list even if its own load
            // fails.
            AciBase child = (AciBase)(ClassFactory.CreateObject(r.Name));
            this.child.Add(child);
            child.LoadFromXml(r, Acihandle);
         }
      }

      public override string MakeRn()
      {
         // tDn "uni/tn-a/flt-b" gives "rsRFltPOwner-[uni/tn-a/flt-b]", matching Meta's
         // "rsRFltPOwner-{[TDn]}".
         return string.Format("rsRFltPOwner-[{0}]", this.tDn);
      }
      
      public string MakePDn()
      {
         // Returns the fixed text "None" regardless of dn or tDn.
         return string.Format("None");
      }
      
         public static string[] AccessPrivilege = {"admin"};
      
      public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0x0, 0x100, null, new string[] {  }, new string[] {"0-4294967295"});
      
      public static readonly AciPropertyMeta ForceResolveMeta = new AciPropertyMeta("ForceResolve", "forceResolve", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "false", "no", "true", "yes"}, new string[] {"0-4294967295"});
      
      public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[] {"0-4294967295"});
      
      public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] {"0-4294967295"});
      
      public static readonly AciPropertyMeta RTypeMeta = new AciPropertyMeta("RType", "rType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "local", "mo", "service"}, new string[] {"0-4294967295"});
      
      public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0x0, 0x100, null, new string[] {  }, new string[] {"0-4294967295"});
      
      public static readonly AciPropertyMeta StateMeta = new AciPropertyMeta("State", "state", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "formed", "invalid-target", "missing-target", "unformed"}, new string[] {"0-4294967295"});
      
      public static readonly AciPropertyMeta StateQualMeta = new AciPropertyMeta("StateQual", "stateQual", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"default-target", "defaultValue", "mismatch-target", "none"}, new string[] {"0-4294967295"});
      
      /// <summary>
      /// The only ReadWrite entry: up to three of created, modified and deleted, comma-separated,
      /// for the inherited status field.
      /// </summary>
      public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {  }, new string[] {"0-4294967295"});
      
      /// <summary>
      /// Fewer class names than VzRsRFltAtt allows: apart from defaultValue and unspecified, only
      /// vzFilter.
      /// </summary>
      public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "unspecified", "vzFilter"}, new string[] {"0-4294967295"});
      
      /// <summary>
      /// The sole Naming entry, matching the tDn that MakeRn formats.
      /// </summary>
      public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 0x0, 0x100, null, new string[] {  }, new string[] {"0-4294967295"});
      
      public static readonly AciPropertyMeta TTypeMeta = new AciPropertyMeta("TType", "tType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"all", "defaultValue", "mo", "name"}, new string[] {"0-4294967295"});

      /// <summary>
      /// Marks the class OutputOnly with an empty string list in the position where VzRsRFltAtt's
      /// Meta lists VzCreatedBy, and gives the property metas in WriteXml's attribute order,
      /// leaving childAction out.
      /// </summary>
      public static readonly AciMoMeta Meta = new AciMoMeta("VzRsRFltPOwner","vzRsRFltPOwner", "rsRFltPOwner-{[TDn]}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly,new string[] {},new string[] {"admin" },
            new AciPropertyMeta[] {
                  DnMeta,
                  ForceResolveMeta,
                  LcOwnMeta,
                  ModTsMeta,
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
