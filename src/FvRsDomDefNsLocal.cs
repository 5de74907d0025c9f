/*
 * Represents one fvRsDomDefNsLocal managed object and keeps it in step with its XML form. Its read
 * and write paths share one attribute set: LoadFromXml parses attributes into fields, diverts
 * unknown or failing ones into xtraProperty, and then builds child objects by element name.
 * WriteXml writes them back, and under the Dirty option it limits output to dn, rn, status, tDn
 * and extra properties according to the bits in dirtyMask0. Compared with FvRsDomDefNs it adds a
 * read-only monPolDn attribute, and its class metadata names FaultCounts, FaultInst and HealthInst
 * as related classes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using System.Xml.Serialization;
using System.Text.RegularExpressions;
using System.Security;
using System.Security.Cryptography;
using System.ComponentModel.DataAnnotations;


namespace Calranex.Aci
{
   /// <summary>
   /// Fields such as dn, rn, status, dirtyMask0, xtraProperty and child are inherited; only the
   /// attributes, their parsing and the metadata are declared here.
   /// </summary>
   public class FvRsDomDefNsLocal : ManagedObject
   {
      /// <summary>
      /// constructor
      /// </summary>
      public FvRsDomDefNsLocal()
      {
      }

      /// <summary>
      /// constructor
      /// </summary>
      public FvRsDomDefNsLocal(ManagedObject pMo) 
      {
          // The parent link is set first and then the object is appended to pMo's managed objects;
          // a null pMo throws at the AddManagedObject call.
          SetParentManagedObject(pMo);
          pMo.AddManagedObject(this);
      }

      /// <summary>
      /// Sets bits 0x1 dn, 0x2 rn, 0x4 status, 0x8 extra properties and 0x10 tDn together. monPolDn
      /// has no bit and is never part of a Dirty write.
      /// </summary>
      public override void MarkDirty()
      {
        dirtyMask0 = FLD_MASK0;
      }

      /// <summary>
      /// Apart from tDn, these fields change only while an XML element is loaded.
      /// </summary>
      private string childAction;
      private string forceResolve;
      private string lcOwn;
      private string modTs;
      /// <summary>
      /// Read-only and written only under the All option; it has no dirty bit of its own.
      /// </summary>
      private string monPolDn;
      private string rType;
      private string state;
      private string stateQual;
      private string tCl;
      private string tDn;
      private string tType;
      /// <summary>
      /// Holds a parsed unsigned 16-bit value; text that fails XmlConvert.ToUInt16 is kept in
      /// xtraProperty under Uid, and this field keeps its earlier value.
      /// </summary>
      private ushort uid;

      /// <summary>
      /// FLD_MASK0 is 0x1f, the sum of this tDn bit and the bits 0x1, 0x2, 0x4 and 0x8 that
      /// WriteXml tests as literals.
      /// </summary>
      private const uint FLD_MASK0_TDN = 0x10;
      private const uint FLD_MASK0 = 0x1f;

      /// <summary>
      /// Compared with FvRsDomDefNs, three more name entries are listed here, numbered 3 to 5.
      /// </summary>
      private static Dictionary<string, int> propertyIndex = new Dictionary<string, int>() 
      {
        { "Empty", 0},
        { "root", 1},
        { "tn_CompMo", 2},
        { "tn_FaultCounts", 3},
        { "tn_HealthInst", 4},
        { "tn_FaultInst", 5},
      };
      /// <summary>
      /// child action
      /// </summary>
      protected internal string ChildAction
      {
         get
         {
             return childAction;
         }
      }

      public string ForceResolve
      {
         get
         {
             return forceResolve;
         }
      }

      /// <summary>
      /// Local Owner
      /// </summary>
      public string LcOwn
      {
         get
         {
             return lcOwn;
         }
      }

      /// <summary>
      /// tstamp format: yyyy-mm-ddThh:mm:ss.sss
      /// </summary>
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

      public string TDn
      {
         get
         {
             return tDn;
         }
         set
         {
            tDn = value;
            // The bit is ORed in, so earlier dirty bits are kept. Setting TDn alone on an object
            // with no other bits makes a Dirty write carry just tDn plus the children.
            dirtyMask0 |= FLD_MASK0_TDN;
         }
      }

      public string TType
      {
         get
         {
             return tType;
         }
      }

      /// <summary>
      /// uid of the policy
      /// </summary>
      public ushort Uid
      {
         get
         {
             return uid;
         }
      }
      /// <summary>
      /// add child ManagedObject
      /// </summary>
      public void AddChild(ManagedObject mo)
      {
        // Throws InvalidCastException for a ManagedObject that is not an AciBase; mo's parent is
        // left as it was.
        child.Add ((AciBase) mo);
      }
      public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
      {
        // Writes under the class's element name by delegating to the overload that takes a name.
        WriteXml(w, "fvRsDomDefNsLocal", option);
      }
      public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
      {
         // Under Dirty, an object whose IsDirty reports false produces no output, and its children
         // are not visited.
         if (option == WriteXmlOption.Dirty && !IsDirty())
         {
           return;
         }

         w.WriteStartElement(localName);

        // With All every attribute is written; the other options keep only the groups that can
        // carry a dirty bit.
        if (option == WriteXmlOption.All)
        {
          w.WriteAttributeString("childAction", childAction);
        }

        // Any option other than Dirty passes this test without looking at the mask.
        if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x1u) != 0)
        {
          w.WriteAttributeString("dn", dn);
        }

        if (option == WriteXmlOption.All)
        {
          w.WriteAttributeString("forceResolve", forceResolve);
        }

        if (option == WriteXmlOption.All)
        {
          w.WriteAttributeString("lcOwn", lcOwn);
        }

        if (option == WriteXmlOption.All)
        {
          w.WriteAttributeString("modTs", modTs);
        }

        if (option == WriteXmlOption.All)
        {
          // monPolDn is written only for All, in alphabetical position between modTs and rType.
          w.WriteAttributeString("monPolDn", monPolDn);
        }

        if (option == WriteXmlOption.All)
        {
          w.WriteAttributeString("rType", rType);
        }

        if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x2u) != 0)
        {
          // A missing rn is rebuilt from dn by deleting the prefix that ends at the last '/' at
          // bracket depth zero. The named group d is pushed on '[' and popped on ']', and a '/' is
          // accepted only once d is empty. Example: dn "uni/x-[1/2]" yields "x-[1/2]", since only
          // the first '/' is outside brackets.
          w.WriteAttributeString("rn", (string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn)) ? Regex.Replace(dn,@"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/","") : rn);
        }

        if (option == WriteXmlOption.All)
        {
          w.WriteAttributeString("state", state);
        }

        if (option == WriteXmlOption.All)
        {
          w.WriteAttributeString("stateQual", stateQual);
        }

        if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x4u) != 0)
        {
          w.WriteAttributeString("status", status);
        }

        if (option == WriteXmlOption.All)
        {
          w.WriteAttributeString("tCl", tCl);
        }

        // The same named bit is set by the TDn setter, so the two stay tied together.
        if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_TDN) != 0)
        {
          w.WriteAttributeString("tDn", tDn);
        }

        if (option == WriteXmlOption.All)
        {
          w.WriteAttributeString("tType", tType);
        }

        // When uid failed to parse on load, its raw text sits in xtraProperty as Uid and is
        // written by the loop below, so this field is skipped to avoid a second uid attribute.
        if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("Uid"))
        {
          w.WriteAttributeString("uid", XmlConvert.ToString(uid));
        }

        // The extra properties form one group governed by bit 0x8; each key is passed through
        // Utils.FirstCharLower to form the attribute name.
        if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x8u) != 0)
        {
           foreach (string key in xtraProperty.Keys)
           {
             w.WriteAttributeString(Utils.FirstCharLower(key), xtraProperty[key]);
           }
        }
        // Children are written with the same option after the attributes and before the end tag.
        childWriteXml(w, option);
        w.WriteEndElement();
      }

      public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
      {
         // Taken while the reader is still on the element node, because the attribute loop moves
         // the reader off it.
         bool empty = r.IsEmptyElement;

         SetHandle(Acihandle);

         // Attributes are processed in the order they appear, which matters for the rn case, since
         // it can use dn only if dn has already been read.
         while(r.MoveToNextAttribute())
         {
            try
            {
               switch(r.Name) 
               {

                  case "childAction":
                     {
                        childAction = r.Value;
                     }
                     break;
                  case "dn":
                     {
                        dn = r.Value;
                     }
                     break;
                  case "forceResolve":
                     {
                        forceResolve = r.Value;
                     }
                     break;
                  case "lcOwn":
                     {
                        lcOwn = r.Value;
                     }
                     break;
                  case "modTs":
                     {
                        modTs = r.Value;
                     }
                     break;
                  case "monPolDn":
                     {
                        monPolDn = r.Value;
                     }
                     break;
                  case "rType":
                     {
                        rType = r.Value;
                     }
                     break;
                  case "rn":
                     {
                        // Mirrors the write-side fallback; if rn comes before dn and is empty, rn
                        // stays empty until WriteXml rebuilds it.
                        rn = (string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn)) ? Regex.Replace(dn,@"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/","") : r.Value; 
                     }
                     break;
                  case "state":
                     {
                        state = r.Value;
                     }
                     break;
                  case "stateQual":
                     {
                        stateQual = r.Value;
                     }
                     break;
                  case "status":
                     {
                        status = r.Value;
                     }
                     break;
                  case "tCl":
                     {
                        tCl = r.Value;
                     }
                     break;
                  case "tDn":
                     {
                        tDn = r.Value;
                     }
                     break;
                  case "tType":
                     {
                        tType = r.Value;
                     }
                     break;
                  case "uid":
                     {
                        // Throws for text that is not an integer in 0 to 65535; the catch keeps
                        // such text unchanged.
                        uid = XmlConvert.ToUInt16(r.Value);
                     }
                     break;
                 // Should this Add throw, the catch writes the same value through the indexer
                 // instead.
                 default:
                     {
                         // Unknown attributes are preserved for a later write.
                         xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                     }
                     break;
              }
            }
            catch
            {
               // Catches every failure from the switch, such as a uid conversion or an Add. The
               // raw value is stored under the FirstCharUpper key, so loading continues with the
               // next attribute.
               xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
            }

         }

         // A self-closing element ends here, with the reader still on its last attribute, or on
         // the element if it had none.
         if (empty)
            return;

         // Stops at this element's end tag and ignores non-element nodes. It expects each child's
         // LoadFromXml to finish on that child's end tag, as this method does.
         while (r.Read())
         {
             if (r.NodeType == XmlNodeType.EndElement)
                 break;
             if (r.NodeType != XmlNodeType.Element)
                 continue;
             // ClassFactory picks the type from the element name; the new object joins child
             // before it loads.
             AciBase obj = (AciBase)ClassFactory.CreateObject(r.Name);

             child.Add(obj);
             obj.LoadFromXml(r, Acihandle);
         }
      }
      /// <summary>
      /// MakePDn - return PkeyDn for the object
      /// </summary>
      public string MakePDn()
      {
        // Returns the literal text None in every case.
        return string.Format("None");
      }
      /// <summary>
      /// Access Prvilege
      /// </summary>
      public static string[] AccessPrivilege = new string[] { "admin" };
      /// <summary>
      /// dn
      /// </summary>
      public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta ("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null,
        new string[] {},
        new string[] {"0-4294967295"});

      public static readonly AciPropertyMeta ForceResolveMeta = new AciPropertyMeta ("ForceResolve", "forceResolve", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,
        new string[] {"defaultValue", "false", "no", "true", "yes"},
        new string[] {"0-4294967295"});

      /// <summary>
      /// Local Owner
      /// </summary>
      public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta ("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,
        new string[] {"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"},
        new string[] {"0-4294967295"});

      /// <summary>
      /// tstamp format: yyyy-mm-ddThh:mm:ss.sss
      /// </summary>
      public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta ("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",
        new string[] {"defaultValue", "never"},
        new string[] {"0-4294967295"});

      /// <summary>
      /// Same shape as the other dn-like metas, DnMeta, RnMeta and TDnMeta, but marked ReadOnly.
      /// </summary>
      public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta ("MonPolDn", "monPolDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null,
        new string[] {},
        new string[] {"0-4294967295"});

      public static readonly AciPropertyMeta RTypeMeta = new AciPropertyMeta ("RType", "rType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,
        new string[] {"defaultValue", "local", "mo", "service"},
        new string[] {"0-4294967295"});

      /// <summary>
      /// rn
      /// </summary>
      public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta ("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null,
        new string[] {},
        new string[] {"0-4294967295"});

      public static readonly AciPropertyMeta StateMeta = new AciPropertyMeta ("State", "state", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,
        new string[] {"defaultValue", "formed", "invalid-target", "missing-target", "unformed"},
        new string[] {"0-4294967295"});

      public static readonly AciPropertyMeta StateQualMeta = new AciPropertyMeta ("StateQual", "stateQual", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,
        new string[] {"default-target", "defaultValue", "mismatch-target", "none"},
        new string[] {"0-4294967295"});

      /// <summary>
      /// Matches zero to three words from created, modified and deleted joined by commas, for
      /// example "created,deleted"; because every part is optional, the empty string also matches.
      /// </summary>
      public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta ("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}",
        new string[] {},
        new string[] {"0-4294967295"});

      public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta ("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,
        new string[] {"defaultValue", "fvnsVxlanInstP", "unspecified"},
        new string[] {"0-4294967295"});

      /// <summary>
      /// One of two ReadWrite metas here, together with StatusMeta.
      /// </summary>
      public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta ("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, 0, 256, null,
        new string[] {},
        new string[] {"0-4294967295"});

      public static readonly AciPropertyMeta TTypeMeta = new AciPropertyMeta ("TType", "tType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,
        new string[] {"all", "defaultValue", "mo", "name"},
        new string[] {"0-4294967295"});

      /// <summary>
      /// uid of the policy
      /// </summary>
      public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta ("Uid", "uid", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,
        new string[] {},
        new string[] {"0-4294967295"});

      /// <summary>
      /// Holds fourteen property metas, one for each attribute WriteXml writes except childAction
      /// and the extra properties, and names FaultCounts, FaultInst and HealthInst in its first
      /// string array.
      /// </summary>
      public static readonly AciMoMeta Meta = new AciMoMeta ("FvRsDomDefNsLocal", "fvRsDomDefNsLocal", "rsdomDefNsLocal", _VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput, new string[] { "FaultCounts", "FaultInst", "HealthInst" }, new string[] {"admin"}, new AciPropertyMeta[] { DnMeta, ForceResolveMeta, LcOwnMeta, ModTsMeta, MonPolDnMeta, RTypeMeta, RnMeta, StateMeta, StateQualMeta, StatusMeta, TClMeta, TDnMeta, TTypeMeta, UidMeta });
   }
}
