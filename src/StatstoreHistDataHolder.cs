using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Xml;
using System.Text.RegularExpressions;
using System;

namespace Calranex.Aci
{
   /// <summary>
   /// Managed object for one history buffer of statistics. Its relative name is built from
   /// statClass as "hist-{statClass}".
   /// </summary>
   public class StatstoreHistDataHolder : ManagedObject
   {
      /// <summary>
      /// child action type
      /// </summary>
      private string childAction;
      /// <summary>
      /// Index of current history entry
      /// </summary>
      private ushort currHistIndex;
      /// <summary>
      /// Size of history circular buffer
      /// </summary>
      private ushort historySize;
      /// <summary>
      /// Local ownership state
      /// </summary>
      private string lcOwn;
      /// <summary>
      /// Timestamp of last modification
      /// </summary>
      private string modTs;
      /// <summary>
      /// This is the naming property. It is the only field with a setter and the only one with its
      /// own dirty bit, 16.
      /// </summary>
      private string statClass;
      /// <summary>
      /// Effective user identifier
      /// </summary>
      private ushort uid;
      /// <summary>
      /// variable values are updated based on these flags
      /// mask helps create Write XML
      /// </summary>
      private const uint FLD_MASK0_STATCLASS = 16;
            /// <summary>
      /// available flag values for managed objects.
      /// pattern provided for only supported ones,others will be written out as is received.
      /// status can be changed only for supported patterns.
      /// </summary>
      private const uint FLD_MASK0 = 31;


      /// <summary>
      /// kind is child to this identifier,it is used to determine the type of child to parse.
      /// </summary>
      private static Dictionary<string, int> propertyIndex;

      /// <summary>
      /// default constructor.
      /// </summary>
      public StatstoreHistDataHolder() : base()
      {
      }
      /// <summary>
      /// used for new object creation.to add them to parent's tree.
      /// </summary>
      public StatstoreHistDataHolder(ManagedObject pMo) : base()
      {
         SetParentManagedObject(pMo);
         pMo.AddManagedObject(this);
      }
      /// <summary>
      /// marks all available properties as dirty.
      /// </summary>
      public override void MarkDirty()
      {
         // A following Dirty write emits dn, rn, statClass, status and the extra properties.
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

      /// <returns> value of the property currHistIndex.</returns>
      public ushort CurrHistIndex
      {
         get
         {
            return this.currHistIndex;
         }
      }
      /// <returns> value of the property historySize.</returns>
      public ushort HistorySize
      {
         get
         {
            return this.historySize;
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
      /// <returns> value of the property statClass.</returns>
      [System.ComponentModel.DataAnnotations.RegularExpression(@"^(actrlRuleHit|actrlRuleHitAg|actrlRuleHitPart|compHostStats|compRcvdBytes|compRcvdErrPkts|compRcvdPkts|compTrnsmtdBytes|compTrnsmtdErrPkts|compTrnsmtdPkts|coppAllow|coppDrop|defaultValue|eqptEgrBytes|eqptEgrDropPkts|eqptEgrPkts|eqptEgrTotal|eqptFanStats|eqptFruPower|eqptIngrBytes|eqptIngrDropPkts|eqptIngrPkts|eqptIngrStorm|eqptIngrTotal|eqptIngrUnkBytes|eqptIngrUnkPkts|eqptPsPower|eqptTemp|eqptcapacityBDEntry|eqptcapacityL2Entry|eqptcapacityL3Entry|eqptcapacityMcastEntry|eqptcapacityPolEntry|fabricAcDropExcess|fabricAcTxRx|fabricNodeHealth|fabricOverallHealth|fvOverallHealth|infraClusterStats|infraReplicaStats|isisFtagTreeStats|isisTreeCalcNodeStats|isisTreeCalcStats|l2IngrBytes|l2IngrBytesAg|l2IngrBytesPart|l2IngrPkts|l2IngrPktsAg|l2IngrPktsPart|memoryUtil|opflexIDEpBcastPkts|opflexIDEpRxBytes|opflexIDEpRxPkts|opflexIDEpTxBytes|opflexIDEpTxPkts|procCPU|procMem|procProcCPU|procProcMem|procSysCPU|procSysLoad|procSysMem|qosmEgrPkts|qosmIngrPkts|unspecified|vnsRxPkts|vnsTxPkts)$")]
      public string StatClass
      {
         get
         {
            return this.statClass;
         }
         set
         {
           // The setter validates against the RegularExpression attribute on this property. An
           // unlisted value throws ValidationException before the field or the dirty mask changes.
           ValidationContext ctx =  new ValidationContext(this,null,null);
           ctx.MemberName = "StatClass";
           Validator.ValidateProperty(value, ctx);
            // This bit is set even when the new value equals the old one, so any assignment forces
            // statClass into the next Dirty write.
            dirtyMask0 |= FLD_MASK0_STATCLASS;
            this.statClass = value;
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
         WriteXml(w, "statstoreHistDataHolder",option);
      }
      /// <summary>
      /// writes the xml representation of the object using the given element name.
      /// </summary>
      public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
      {
         // In Dirty mode an unchanged object, together with its whole subtree, is left out of the
         // output.
         if (option == WriteXmlOption.Dirty && !IsDirty()) return;
         w.WriteStartElement(localName);
         if (option == WriteXmlOption.All)
            w.WriteAttributeString("childAction", childAction);
         // The history counters are read-only and appear only in full output, never in a Dirty
         // update.
         if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("CurrHistIndex"))
            w.WriteAttributeString("currHistIndex", XmlConvert.ToString(currHistIndex));
         if (option != WriteXmlOption.Dirty || (dirtyMask0 & 1u) != 0u)
            w.WriteAttributeString("dn", dn);
         if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("HistorySize"))
            w.WriteAttributeString("historySize", XmlConvert.ToString(historySize));
         if (option == WriteXmlOption.All)
            w.WriteAttributeString("lcOwn", lcOwn);
         if (option == WriteXmlOption.All)
            w.WriteAttributeString("modTs", modTs);
         if (option != WriteXmlOption.Dirty || (dirtyMask0 & 2u) != 0u)
            w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
         // statClass is written in Dirty mode when bit 16 is set, so a renamed buffer carries its
         // naming key in the update.
         if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_STATCLASS) != 0u)
            w.WriteAttributeString("statClass", statClass);
         if (option != WriteXmlOption.Dirty || (dirtyMask0 & 4u) != 0u)
            w.WriteAttributeString("status", status);
         if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("Uid"))
            w.WriteAttributeString("uid", XmlConvert.ToString(uid));
         if (option != WriteXmlOption.Dirty || (dirtyMask0 & 8u) != 0u)
         {
            foreach (string key in xtraProperty.Keys)
            {
               // Keys were upper-cased on load and are lowered here, so attribute names round-trip
               // unchanged.
               w.WriteAttributeString(Utils.FirstCharLower(key), xtraProperty[key]);
            }
         }
         childWriteXml(w, option);
         w.WriteEndElement();
      }
      /// <summary>
      /// retrieves attributes from resource and populates in the object.
      /// </summary>
      public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
      {
         // This must be read before attribute navigation, because positioned on an attribute the
         // reader no longer reports the element as empty.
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
                  case "currHistIndex":
                     // XmlConvert rejects values outside 0 to 65535 or non-numeric text. The catch
                     // then keeps the raw text in xtraProperty and leaves the field unchanged.
                     currHistIndex = XmlConvert.ToUInt16(r.Value);
                     break;
                  case "dn":
                     dn = r.Value;
                     break;
                  case "historySize":
                     historySize = XmlConvert.ToUInt16(r.Value);
                     break;
                  case "lcOwn":
                     lcOwn = r.Value;
                     break;
                  case "modTs":
                     modTs = r.Value;
                     break;
                  case "rn":
                     // An empty rn is derived from dn only if dn was read earlier in the same
                     // element.
                     rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                     break;
                  case "statClass":
                     // Loading assigns the field directly, so it bypasses the setter's pattern
                     // validation and does not set the dirty bit.
                     statClass = r.Value;
                     break;
                  case "status":
                     status = r.Value;
                     break;
                  case "uid":
                     uid = XmlConvert.ToUInt16(r.Value);
                     break;
                  default:
                     // Unrecognised attributes are preserved for output.
                     xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                     break;
               }
            }
            catch
            {
               xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
            }
         }
         // A self-closing element has no content to read, and continuing would consume the
         // parent's nodes.
         if (isEmptyElement) return;
         while (r.Read())
         {
            // The first EndElement reached is this element's own, since each nested child consumes
            // its subtree inside its own LoadFromXml.
            if (r.NodeType == XmlNodeType.EndElement) 
                 break;
            if (r.NodeType != XmlNodeType.Element) continue;
            // The child type comes from the element name. Non-element nodes are skipped by the
            // check above.
            AciBase ch = ClassFactory.CreateObject(r.Name);
            child.Add(ch);
            ch.LoadFromXml(r, Acihandle);
         }
      }
      /// <summary>
      /// Create the _Rn for this MO with the key parameter.
      /// </summary>
      public override string MakeRn()
      {
         // With statClass "procCPU" this yields "hist-procCPU". A null statClass yields "hist-",
         // because string.Format renders null as empty.
         string rn = string.Format("hist-{0}",this.statClass);
         return rn;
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
         public static readonly AciPropertyMeta CurrHistIndexMeta = new AciPropertyMeta("CurrHistIndex", "currHistIndex", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
         public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{"0-4294967295"});
         public static readonly AciPropertyMeta HistorySizeMeta = new AciPropertyMeta("HistorySize", "historySize", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
         public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"defaultValue","implicit","local","policy","replica","resolveOnBehalf",}, new string[]{"0-4294967295"});
         public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{"defaultValue","never",}, new string[]{"0-4294967295"});
         public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{"0-4294967295"});
         /// <summary>
         /// AccessType.Naming marks statClass as the key in "hist-{statClass}". The listed values
         /// match the regular expression on the StatClass property.
         /// </summary>
         public static readonly AciPropertyMeta StatClassMeta = new AciPropertyMeta("StatClass", "statClass", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[]{"actrlRuleHit","actrlRuleHitAg","actrlRuleHitPart","compHostStats","compRcvdBytes","compRcvdErrPkts","compRcvdPkts","compTrnsmtdBytes","compTrnsmtdErrPkts","compTrnsmtdPkts","coppAllow","coppDrop","defaultValue","eqptEgrBytes","eqptEgrDropPkts","eqptEgrPkts","eqptEgrTotal","eqptFanStats","eqptFruPower","eqptIngrBytes","eqptIngrDropPkts","eqptIngrPkts","eqptIngrStorm","eqptIngrTotal","eqptIngrUnkBytes","eqptIngrUnkPkts","eqptPsPower","eqptTemp","eqptcapacityBDEntry","eqptcapacityL2Entry","eqptcapacityL3Entry","eqptcapacityMcastEntry","eqptcapacityPolEntry","fabricAcDropExcess","fabricAcTxRx","fabricNodeHealth","fabricOverallHealth","fvOverallHealth","infraClusterStats","infraReplicaStats","isisFtagTreeStats","isisTreeCalcNodeStats","isisTreeCalcStats","l2IngrBytes","l2IngrBytesAg","l2IngrBytesPart","l2IngrPkts","l2IngrPktsAg","l2IngrPktsPart","memoryUtil","opflexIDEpBcastPkts","opflexIDEpRxBytes","opflexIDEpRxPkts","opflexIDEpTxBytes","opflexIDEpTxPkts","procCPU","procMem","procProcCPU","procProcMem","procSysCPU","procSysLoad","procSysMem","qosmEgrPkts","qosmIngrPkts","unspecified","vnsRxPkts","vnsTxPkts",}, new string[]{"0-4294967295"});
         public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[]{}, new string[]{"0-4294967295"});
         public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta("Uid", "uid", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
      /// <summary>
      /// The naming template "hist-{statClass}" matches MakeRn, and the property list includes the
      /// naming property StatClassMeta.
      /// </summary>
      public static readonly AciMoMeta Meta = new AciMoMeta("StatstoreHistDataHolder", "statstoreHistDataHolder", "hist-{statClass}", _VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput, new string[]{}, new string[]{"admin"}, new AciPropertyMeta[]{ CurrHistIndexMeta, DnMeta, HistorySizeMeta, LcOwnMeta, ModTsMeta, RnMeta, StatClassMeta, StatusMeta, UidMeta });
      #endregion Meta
   }
}
