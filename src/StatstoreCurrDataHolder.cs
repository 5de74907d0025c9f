using System.Collections.Generic;
using System.Xml;
using System.Text.RegularExpressions;
using System;

namespace Calranex.Aci
{
   /// <summary>
   /// Managed object for current statistics data. Its relative name is fixed as "curr" in the class
   /// meta, so it has no naming property and no MakeRn override here.
   /// </summary>
   public class StatstoreCurrDataHolder : ManagedObject
   {
      /// <summary>
      /// child action type
      /// </summary>
      private string childAction;
      /// <summary>
      /// Local ownership state
      /// </summary>
      private string lcOwn;
      /// <summary>
      /// Timestamp of last modification
      /// </summary>
      private string modTs;
      /// <summary>
      /// Effective user identifier
      /// </summary>
      private ushort uid;
      /// <summary>
      /// available flag values for managed objects.
      /// pattern provided for only supported ones,others will be written out as is received.
      /// status can be changed only for supported patterns.
      /// </summary>
      private const uint FLD_MASK0 = 15;


      /// <summary>
      /// kind is child to this identifier,it is used to determine the type of child to parse.
      /// </summary>
      private static Dictionary<string, int> propertyIndex;

      /// <summary>
      /// default constructor.
      /// </summary>
      public StatstoreCurrDataHolder() : base()
      {
      }
      /// <summary>
      /// used for new object creation.to add them to parent's tree.
      /// </summary>
      public StatstoreCurrDataHolder(ManagedObject pMo) : base()
      {
         SetParentManagedObject(pMo);
         pMo.AddManagedObject(this);
      }
      /// <summary>
      /// marks all available properties as dirty.
      /// </summary>
      public override void MarkDirty()
      {
         // Sets bits 1, 2, 4 and 8 (dn, rn, status and extra properties), so a Dirty write then
         // emits every writable attribute group.
         dirtyMask0 = FLD_MASK0;
      }
      // functions to get individual properties.
      /// <returns> value of the property childAction.</returns>
      protected internal string ChildAction
      {
         get
         {
            return this.childAction;
         }
      }

      /// <returns> value of the property lcOwn.</returns>
      public string LcOwn
      {
         get
         {
            return this.lcOwn;
         }
      }
      /// <returns> value of the property modTs.</returns>
      public string ModTs
      {
         get
         {
            return this.modTs;
         }
      }
      /// <returns> value of the property uid.</returns>
      public ushort Uid
      {
         get
         {
            return this.uid;
         }
      }

      #region Child Add
      /// <summary>
      /// used by parsing mechanism add child to this MO
      /// parent is known resolve only need cast to correct type and append to child list.
      /// </summary>
      public void AddChild(ManagedObject mo)
      {
         child.Add(mo);
      }
      #endregion Child Add

      /// <summary>
      /// writes the xml representation of the object.
      /// </summary>
      public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
      {
         WriteXml(w, "statstoreCurrDataHolder",option);
      }
      /// <summary>
      /// writes the xml representation of the object using the given element name.
      /// </summary>
      public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
      {
         // In Dirty mode an object with nothing changed writes no element at all, and neither do
         // its children.
         if (option == WriteXmlOption.Dirty && !IsDirty()) return;
         w.WriteStartElement(localName);
         // Read-only attributes (childAction, lcOwn, modTs, uid) are written only in All mode and
         // never as part of a Dirty update.
         if (option == WriteXmlOption.All)
            w.WriteAttributeString("childAction", childAction);
         if (option != WriteXmlOption.Dirty || (dirtyMask0 & 1u) != 0u)
            w.WriteAttributeString("dn", dn);
         if (option == WriteXmlOption.All)
            w.WriteAttributeString("lcOwn", lcOwn);
         if (option == WriteXmlOption.All)
            w.WriteAttributeString("modTs", modTs);
         if (option != WriteXmlOption.Dirty || (dirtyMask0 & 2u) != 0u)
            w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
         if (option != WriteXmlOption.Dirty || (dirtyMask0 & 4u) != 0u)
            w.WriteAttributeString("status", status);
         if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("Uid"))
            w.WriteAttributeString("uid", XmlConvert.ToString(uid));
         if (option != WriteXmlOption.Dirty || (dirtyMask0 & 8u) != 0u)
         {
            // Extra properties were stored with an upper-case first letter when loaded, and are
            // lowered again here to match the attribute name that was read.
            foreach (string key in xtraProperty.Keys)
            {
               w.WriteAttributeString(Utils.FirstCharLower(key), xtraProperty[key]);
            }
         }
         // Children are written inside this element, before it is closed, so they nest under it in
         // the output.
         childWriteXml(w, option);
         w.WriteEndElement();
      }
      /// <summary>
      /// retrieves attributes from resource and populates in the object.
      /// </summary>
      public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
      {
         // This is captured before moving through the attributes, because once the reader sits on
         // an attribute it no longer reports the element as empty.
         bool isEmptyElement = r.IsEmptyElement;
         SetHandle(Acihandle);
         while (r.MoveToNextAttribute())
         {
            // populate all known properties from attributes.
            // add others to the extended properties collection.
            try
            {
               switch (r.Name)
               {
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
                  case "rn":
                     // The rn derivation depends on dn already being set, which happens only if dn
                     // comes before rn in attribute order; otherwise an empty rn stays empty here.
                     rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                     break;
                  case "status":
                     status = r.Value;
                     break;
                  case "uid":
                     // A value that is not a valid 16-bit unsigned number throws here and falls to
                     // the catch, so it is kept as an extra property instead.
                     uid = XmlConvert.ToUInt16(r.Value);
                     break;
                  default:
                     // An unknown attribute is kept with an upper-case first letter.
                     xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                     break;
               }
            }
            catch
            {
               // A conversion failure keeps the raw text, so the value survives a round trip
               // through WriteXml even though the typed field stays unchanged.
               xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
            }
         }
         // A self-closing element has no children and no end tag, so reading on would consume the
         // parent's following nodes.
         if (isEmptyElement) return;
         while (r.Read())
         {
            // The end tag of this element stops the loop. Each child's LoadFromXml consumes its
            // own subtree, including its own end tag.
            if (r.NodeType == XmlNodeType.EndElement) 
                 break;
            if (r.NodeType != XmlNodeType.Element) continue;
            // The child type is chosen from the element name alone. Text, comments and whitespace
            // between children are skipped by the check above.
            AciBase ch = ClassFactory.CreateObject(r.Name);
            child.Add(ch);
            ch.LoadFromXml(r, Acihandle);
         }
      }

      /// <summary>
      /// Create PDn for this object, considering the conditional naming context
      /// Rules to construct are stored in the meta for the Mo
      /// These rules are derived from the acitoolkit definition.
      /// </summary>
      public string MakePDn()
      {
         string pdn = string.Format("None");
         return pdn;
      }

      // meta for the class
      #region Meta
      /// <summary>
      /// Access privilege needed to access
      /// </summary>
      public static string[] AccessPrivilege = new string[]{"admin"};
      public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{"0-4294967295"});
         /// <summary>
         /// Lists the recognised lcOwn values; the loader still stores any text it receives.
         /// </summary>
         public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"defaultValue","implicit","local","policy","replica","resolveOnBehalf",}, new string[]{"0-4294967295"});
         public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{"defaultValue","never",}, new string[]{"0-4294967295"});
         public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{"0-4294967295"});
         /// <summary>
         /// Allows up to three comma-separated values from created, modified and deleted, such as
         /// "created,modified", and also allows an empty string.
         /// </summary>
         public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[]{}, new string[]{"0-4294967295"});
         public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta("Uid", "uid", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
      /// <summary>
      /// The third argument is the fixed relative name "curr". The property list covers the XML
      /// attributes except childAction.
      /// </summary>
      public static readonly AciMoMeta Meta = new AciMoMeta("StatstoreCurrDataHolder", "statstoreCurrDataHolder", "curr", _VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput, new string[]{}, new string[]{"admin"}, new AciPropertyMeta[]{ DnMeta, LcOwnMeta, ModTsMeta, RnMeta, StatusMeta, UidMeta });
      #endregion Meta
   }
}
