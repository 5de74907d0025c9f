/*
 * Represents a managed object named by its oDn, whose info and oDn properties are settable and
 * tracked with bits in dirtyMask0, while the other properties are filled only by LoadFromXml.
 * WriteXml turns it into a "drawInst" element and writes each attribute according to the
 * WriteXmlOption and the dirty bits. LoadFromXml reads attributes from an XmlReader, puts anything
 * unknown or unparsable into xtraProperty, and then builds each nested element through
 * ClassFactory. The static meta fields describe the properties and the "item-{[ODn]}" naming
 * pattern.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Text.RegularExpressions;

namespace Calranex.Aci {
public class DrawInst : ManagedObject
{
   private string childAction;
   private string info;
   private string lcOwn;
   private string modTs;
   private string oDn;
   private ushort uid;
   private static Dictionary<string, int> propertyIndex;
   public DrawInst() {}
   public DrawInst(ManagedObject pMo) {
      SetParentManagedObject(pMo);
      pMo.AddManagedObject(this);
   }
   /// <summary>
   /// Assigns the oDn field directly rather than through the ODn setter, so the FLD_MASK0_ODN bit
   /// stays clear.
   /// </summary>
   public DrawInst(ManagedObject pMo, string oDn) {
      SetParentManagedObject(pMo);
      pMo.AddManagedObject(this);
      this.oDn = oDn;
   }

   /// <summary>
   /// WriteXml tests bits 0x1, 0x2, 0x4 and 0x8 for dn, rn, status and the extra properties; info
   /// and oDn take bits 4 and 5, and FLD_MASK0 = 63 covers all six bits.
   /// </summary>
   internal const uint FLD_MASK0_INFO = 1<<4;
   internal const uint FLD_MASK0_ODN = 1<<5;
   internal const uint FLD_MASK0 = (1<<6)-1;
   /// <summary>
   /// Setting every bit makes a later Dirty write emit dn, info, oDn, rn, status and the extra
   /// properties, not just the fields that the setters changed.
   /// </summary>
   public override void MarkDirty()
   {
      dirtyMask0 = FLD_MASK0;
   }

   protected internal string ChildAction {get {return childAction;}}
   public string Info {
      get { return info; }
      set { dirtyMask0 |= FLD_MASK0_INFO; info=value; }
   }
   public string LcOwn {get {return lcOwn;}}
   public string ModTs {get {return modTs;}}
   public string ODn {
      get { return oDn; }
      set { dirtyMask0 |= FLD_MASK0_ODN; oDn=value; }
   }
   public ushort Uid {get {return uid;}}
   public void AddChild(ManagedObject mo) {
     this.child.Add((AciBase)mo);
   }
   public override void WriteXml(System.Xml.XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
   {
      WriteXml(w, "drawInst", option);
   }
   /// <summary>
   /// Under Dirty, a clean object writes nothing, including its children. childAction, lcOwn, modTs
   /// and uid are written only under All. Every other attribute is written for any option except
   /// Dirty, or under Dirty when its bit is set.
   /// </summary>
   public override void WriteXml(System.Xml.XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
   {
      if ((option == WriteXmlOption.Dirty) && !IsDirty()) return;
      w.WriteStartElement(localName);
      if (option == WriteXmlOption.All) w.WriteAttributeString("childAction", childAction);
      if ((option != WriteXmlOption.Dirty) || (dirtyMask0 & 0x1) != 0) w.WriteAttributeString("dn", dn);
      if ((option != WriteXmlOption.Dirty) || (dirtyMask0 & FLD_MASK0_INFO) != 0) w.WriteAttributeString("info", info);
      if (option == WriteXmlOption.All) w.WriteAttributeString("lcOwn", lcOwn);
      if (option == WriteXmlOption.All) w.WriteAttributeString("modTs", modTs);
      if ((option != WriteXmlOption.Dirty) || (dirtyMask0 & FLD_MASK0_ODN) != 0) w.WriteAttributeString("oDn", oDn);
      // When rn is empty, it is taken from dn by removing the longest prefix that ends in a '/'
      // outside square brackets; the balancing group d counts open brackets. For example,
      // "a/b/item-[x/y]" becomes "item-[x/y]".
      if ((option != WriteXmlOption.Dirty) || (dirtyMask0 & 0x2) != 0) w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
      if ((option != WriteXmlOption.Dirty) || (dirtyMask0 & 0x4) != 0) w.WriteAttributeString("status", status);
      // If uid failed to parse on load, its raw text is stored under "Uid" in xtraProperty and is
      // written by the loop below, so it is skipped here to avoid writing uid twice.
      if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("Uid")) w.WriteAttributeString("uid", XmlConvert.ToString(uid));
      if ((option != WriteXmlOption.Dirty) || (dirtyMask0 & 0x8) != 0) foreach (string key in xtraProperty.Keys) w.WriteAttributeString(Utils.FirstCharLower(key), xtraProperty[key]);
      childWriteXml(w, option);
      w.WriteEndElement();
   }

   public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
   {
      // IsEmptyElement must be read before MoveToNextAttribute, because once the reader sits on an
      // attribute it no longer reports on the element.
      bool isEmptyElement = r.IsEmptyElement;
      SetHandle(Acihandle);
      while (r.MoveToNextAttribute()) {
      try {
      switch (r.Name) {
         case "childAction": childAction = r.Value; break;
         case "dn": dn = r.Value; break;
         case "info": info = r.Value; break;
         case "lcOwn": lcOwn = r.Value; break;
         case "modTs": modTs = r.Value; break;
         case "oDn": oDn = r.Value; break;
         // dn is used only if the dn attribute came before rn in the element; otherwise dn may
         // still be unset at this point.
         case "rn": rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value; break;
         case "status": status = r.Value; break;
         // XmlConvert.ToUInt16 throws on text that is not in the range 0 to 65535 or is not a
         // number. The catch then keeps the raw text in xtraProperty under "Uid".
         case "uid": uid = XmlConvert.ToUInt16(r.Value); break;
      default:
         xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value); break;
      }} catch {
         xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
      }}

      if (isEmptyElement) return;
         // Stops at the first end element at this level. Each child element's LoadFromXml is
         // expected to consume its own subtree, so that the end element seen here is this object's
         // own.
         while(r.Read()) {
            if (r.NodeType == XmlNodeType.EndElement)
               return;
            if (r.NodeType != System.Xml.XmlNodeType.Element) continue;
            
      // The element name picks the class; the cast throws if the created object is not an AciBase.
      AciBase aciBase = (AciBase)ClassFactory.CreateObject(r.Name);
      child.Add(aciBase);
      aciBase.LoadFromXml(r, Acihandle);
         }
   }

   public static string[] AccessPrivilege = new string[]{"admin"};
   /// <summary>
   /// For example, an oDn of "uni/x" gives "item-[uni/x]". The brackets keep any '/' inside oDn
   /// from being taken as a dn separator by the rn regex.
   /// </summary>
   override public string MakeRn() {return string.Format("item-[{0}]", oDn);}
   public string MakePDn() {return string.Format("None");}

   #region Meta information
   public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta ("Dn", "dn", typeof (string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{"0-4294967295"});
   public static readonly AciPropertyMeta InfoMeta = new AciPropertyMeta ("Info", "info", typeof (string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[]{}, new string[]{"0-4294967295"});
   public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta ("LcOwn", "lcOwn", typeof (string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[]{"0-4294967295"});
   public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta ("ModTs", "modTs", typeof (string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{"defaultValue", "never"}, new string[]{"0-4294967295"});
   public static readonly AciPropertyMeta ODnMeta = new AciPropertyMeta ("ODn", "oDn", typeof (string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 0, 256, null, new string[]{}, new string[]{"0-4294967295"});
   public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta ("Rn", "rn", typeof (string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{"0-4294967295"});
   public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta ("Status", "status", typeof (string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[]{}, new string[]{"0-4294967295"});
   public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta ("Uid", "uid", typeof (ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});

   /// <summary>
   /// Gathers the property metas with the naming pattern "item-{[ODn]}" and the "admin" privilege
   /// that AccessPrivilege also lists.
   /// </summary>
   public static readonly AciMoMeta Meta = new AciMoMeta ("DrawInst", "drawInst", "item-{[ODn]}", _VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput, new string[]{}, new string[]{"admin"}, new AciPropertyMeta[]{ DnMeta, InfoMeta, LcOwnMeta, ModTsMeta, ODnMeta, RnMeta, StatusMeta, UidMeta,  });
   #endregion
}
}
