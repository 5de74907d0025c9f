/*
 * Represents one fvRsDomDefNs managed object and moves it between XML and in-memory form.
 * LoadFromXml copies known attributes into private fields and puts unknown or unparsable ones into
 * the inherited xtraProperty map. It then creates each child element through ClassFactory and
 * recurses into it. WriteXml emits the attributes in a fixed order; with the Dirty option it
 * writes only dn, rn, status, tDn and the extra properties whose bit is set in dirtyMask0, and
 * writes nothing when the object is clean. TDn has the only setter here and marks its own dirty
 * bit, while MarkDirty sets all five bits.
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
   /// Members such as dn, rn, status, dirtyMask0, xtraProperty and child come from the base
   /// classes; this class adds the relation attributes, their XML handling and the static metadata.
   /// </summary>
   public class FvRsDomDefNs : ManagedObject
   {
      /// <summary>
      /// constructor
      /// </summary>
      public FvRsDomDefNs()
      {
      }

      /// <summary>
      /// constructor
      /// </summary>
      public FvRsDomDefNs(ManagedObject pMo) 
      {
          // The object is linked to pMo as parent and then registered in pMo's own list; pMo must
          // not be null because AddManagedObject is called on it.
          SetParentManagedObject(pMo);
          pMo.AddManagedObject(this);
      }

      /// <summary>
      /// 0x1f sets all five bits WriteXml tests: dn 0x1, rn 0x2, status 0x4, extra properties 0x8
      /// and tDn 0x10, so a following Dirty write emits all five groups.
      /// </summary>
      public override void MarkDirty()
      {
        dirtyMask0 = FLD_MASK0;
      }

      /// <summary>
      /// Backing fields for the read-only attributes; only LoadFromXml assigns them, except tDn,
      /// which the TDn setter can also change.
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
      /// <summary>
      /// Filled by XmlConvert.ToUInt16, so only integer text from 0 to 65535 lands here; other text
      /// is kept in xtraProperty under Uid instead.
      /// </summary>
      private ushort uid;

      /// <summary>
      /// The tDn bit is named, while WriteXml tests the other four bits as literals; FLD_MASK0 is
      /// the union of all five.
      /// </summary>
      private const uint FLD_MASK0_TDN = 0x10;
      private const uint FLD_MASK0 = 0x1f;

      private static Dictionary<string, int> propertyIndex = new Dictionary<string, int>() 
      {
        { "Empty", 0},
        { "root", 1},
        { "tn_CompMo", 2},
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
            // ORs the bit in rather than assigning, so bits already set by MarkDirty survive. If
            // no other bit was set, a Dirty write then emits only tDn and the children.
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
        // The cast throws InvalidCastException if mo is not an AciBase. Unlike the constructor
        // that takes a parent, this only appends to child and does not set mo's parent.
        child.Add ((AciBase) mo);
      }
      public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
      {
        // Supplies the class's own element name; the overload below lets a caller choose another
        // name.
        WriteXml(w, "fvRsDomDefNs", option);
      }
      public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
      {
         // A clean object under Dirty writes no element at all, not even an empty one, and its
         // children are skipped too, because the return comes before childWriteXml.
         if (option == WriteXmlOption.Dirty && !IsDirty())
         {
           return;
         }

         w.WriteStartElement(localName);

        // Read-only attributes such as childAction are written only with All. Any option other
        // than Dirty still writes dn, rn, status, tDn and the extra properties.
        if (option == WriteXmlOption.All)
        {
          w.WriteAttributeString("childAction", childAction);
        }

        // For every option except Dirty this test passes whatever the mask holds; under Dirty it
        // needs bit 0x1.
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
          w.WriteAttributeString("rType", rType);
        }

        if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x2u) != 0)
        {
          // When rn is empty but dn is known, rn is derived by deleting everything up to the last
          // '/' that lies outside square brackets. The balancing group d counts open brackets, and
          // (?(d)(?!)) rejects a '/' while any are open. Example: dn
          // "uni/tn-a/ap-[x/y]/rsdomDefNs" gives "rsdomDefNs", because the '/' inside [x/y] is
          // passed over. A dn with no such '/' is written unchanged.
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

        if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_TDN) != 0)
        {
          // Tests the same named bit that the TDn setter sets.
          w.WriteAttributeString("tDn", tDn);
        }

        if (option == WriteXmlOption.All)
        {
          w.WriteAttributeString("tType", tType);
        }

        // An xtraProperty entry named Uid exists only when the incoming uid failed to parse. That
        // raw text is then written by the loop below, so the uid attribute still appears only
        // once.
        if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("Uid"))
        {
          w.WriteAttributeString("uid", XmlConvert.ToString(uid));
        }

        // All extra properties share bit 0x8 and are written as a group. Keys stored through
        // Utils.FirstCharUpper go through Utils.FirstCharLower to form the attribute name.
        if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x8u) != 0)
        {
           foreach (string key in xtraProperty.Keys)
           {
             w.WriteAttributeString(Utils.FirstCharLower(key), xtraProperty[key]);
           }
        }
        // Children follow all attributes and come before the end tag, and they use the same
        // option, so each child applies its own dirty check.
        childWriteXml(w, option);
        w.WriteEndElement();
      }

      public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
      {
         // Read before the attribute loop because IsEmptyElement is meaningful only while the
         // reader sits on the element node, not on its attributes.
         bool empty = r.IsEmptyElement;

         SetHandle(Acihandle);

         // Attributes are handled in document order, so the rn fallback below can use dn only if
         // dn came earlier in the element.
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

                  case "rType":
                     {
                        rType = r.Value;
                     }
                     break;
                  case "rn":
                     {
                        // An empty rn that arrives before dn stays empty here; WriteXml derives it
                        // again from dn at write time.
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
                        // Non-integer or out-of-range text, such as 70000, throws here, and the
                        // catch below keeps the raw text.
                        uid = XmlConvert.ToUInt16(r.Value);
                     }
                     break;
                 // If this Add throws, the catch stores the value through the indexer and replaces
                 // any earlier entry with the same key.
                 default:
                     {
                         // Unknown attributes are kept so that a full write reproduces them.
                         xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                     }
                     break;
              }
            }
            catch
            {
               // Any exception from the cases above is swallowed, and the raw text is kept under
               // the FirstCharUpper form of the attribute name. A bad value therefore survives a
               // full write instead of stopping the load.
               xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
            }

         }

         // A self-closing element has no end tag to consume, so the reader is left on the last
         // attribute, or on the element if it had none.
         if (empty)
            return;

         // Walks the direct children until this element's end tag, skipping text, whitespace and
         // other non-element nodes. This relies on each child's LoadFromXml stopping on that
         // child's end tag, as this method does.
         while (r.Read())
         {
             if (r.NodeType == XmlNodeType.EndElement)
                 break;
             if (r.NodeType != XmlNodeType.Element)
                 continue;
             // The element name picks the concrete type. The object is added to child before it
             // loads, so it stays in the list even if its loading throws.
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
        // Always returns the literal text None; string.Format with no arguments returns the format
        // text unchanged.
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
      /// Each part of the pattern is optional, so on its own it matches "created,modified",
      /// "deleted" and also the empty string.
      /// </summary>
      public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta ("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}",
        new string[] {},
        new string[] {"0-4294967295"});

      public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta ("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,
        new string[] {"defaultValue", "fvnsVxlanInstP", "unspecified"},
        new string[] {"0-4294967295"});

      /// <summary>
      /// Only TDnMeta and StatusMeta are marked ReadWrite here, and TDn is the only property in
      /// this class with a setter.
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
      /// Lists thirteen property metas, one for every attribute WriteXml writes except childAction
      /// and the extra properties; the first string array is empty for this class.
      /// </summary>
      public static readonly AciMoMeta Meta = new AciMoMeta ("FvRsDomDefNs", "fvRsDomDefNs", "rsdomDefNs", _VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput, new string[] {}, new string[] {"admin"}, new AciPropertyMeta[] { DnMeta, ForceResolveMeta, LcOwnMeta, ModTsMeta, RTypeMeta, RnMeta, StateMeta, StateQualMeta, StatusMeta, TClMeta, TDnMeta, TTypeMeta, UidMeta });
   }
}
