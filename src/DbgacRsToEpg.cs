namespace Calranex.Aci
{
   // ------ generated code below == do not edit   ------

   using System;
   using System.Web;
   using System.Xml;
   using System.Xml.Serialization;
   using System.Text.RegularExpressions;
   using System.ComponentModel;
   using System.ComponentModel.DataAnnotations;


   // DbgacRsToEpg ()

   public class DbgacRsToEpg : ManagedObject
   {
      public static string[] AccessPrivilege = { "admin", "tenant-connectivity-mgmt", "tenant-connectivity-util" };
      public DbgacRsToEpg()
      {
      }

      public DbgacRsToEpg (ManagedObject pMo)
      {
         this.SetParentManagedObject (pMo);
         pMo.AddManagedObject (this);
      }

      public DbgacRsToEpg (ManagedObject pMo, string tDn)
      {
         this.SetParentManagedObject (pMo);
         pMo.AddManagedObject (this);
         this.TDn = tDn;
      }

      // mark all fields that can be set by user as dirty
      public override void MarkDirty()
      {
         dirtyMask0 = FLD_MASK0;
      }

      protected internal string ChildAction {
         get { return childAction; }
      }

      public string ForceResolve {
         get { return forceResolve; }
      }

      public string LcOwn {
         get { return lcOwn; }
      }

      public string ModTs {
         get { return modTs; }
      }

      public string MonPolDn {
         get { return monPolDn; }
      }

      public string RType {
         get { return rType; }
      }

      public string State {
         get { return state; }
      }

      public string StateQual {
         get { return stateQual; }
      }

      public string TCl {
         get { return tCl; }
      }

      public string TDn {
         get { return tDn; }
         set { dirtyMask0 |= FLD_MASK0_TDN; this.tDn = value; }
      }

      public string TType {
         get { return tType; }
      }

      public ushort Uid {
         get { return uid; }
      }

      // add managed object as one of the child
      public void AddChild(ManagedObject mo)
      {
         child.Add(mo);
      }

      // serialize object to XML
      public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
      {
         WriteXml (w, "dbgacRsToEpg", option);
      }

      // serialize specifc MO to XML (with custom name)
      public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
      {
         if ((option == WriteXmlOption.Dirty) && !IsDirty())
         {
            return;
         }
         w.WriteStartElement (localName);
         if (option == WriteXmlOption.All)
         {
            w.WriteAttributeString ("childAction", childAction);
         }
         if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x1u) != 0)
         {
            // mandatory attribute
            w.WriteAttributeString ("dn", dn);
         }
         if (option == WriteXmlOption.All)
         {
            w.WriteAttributeString ("forceResolve", forceResolve);
         }
         if (option == WriteXmlOption.All)
         {
            w.WriteAttributeString ("lcOwn", lcOwn);
         }
         if (option == WriteXmlOption.All)
         {
            w.WriteAttributeString ("modTs", modTs);
         }
         if (option == WriteXmlOption.All)
         {
            w.WriteAttributeString ("monPolDn", monPolDn);
         }
         if (option == WriteXmlOption.All)
         {
            w.WriteAttributeString ("rType", rType);
         }
         if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x2u) != 0)
         {
            // mandatory attribute
            w.WriteAttributeString ("rn", string.IsNullOrEmpty (rn) && !string.IsNullOrEmpty (dn) ? Regex.Replace (dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
         }
         if (option == WriteXmlOption.All)
         {
            w.WriteAttributeString ("state", state);
         }
         if (option == WriteXmlOption.All)
         {
            w.WriteAttributeString ("stateQual", stateQual);
         }
         if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x4u) != 0)
         {
            // mandatory attribute
            w.WriteAttributeString ("status", status);
         }
         if (option == WriteXmlOption.All)
         {
            w.WriteAttributeString ("tCl", tCl);
         }
         if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_TDN) != 0)
         {
            // mandatory attribute
            w.WriteAttributeString ("tDn", tDn);
         }
         if (option == WriteXmlOption.All)
         {
            w.WriteAttributeString ("tType", tType);
         }
         if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("Uid"))
         {
            w.WriteAttributeString ("uid", XmlConvert.ToString (uid));
         }
         if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x8u) != 0)
         {
            // additional properties
            foreach (var p in this.xtraProperty)
            {
               w.WriteAttributeString (Utils.FirstCharLower (p.Key), p.Value);
            }
         }
         childWriteXml (w, option);
         w.WriteEndElement();
      }

      // deserialize object from XML
      public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
      {
         Boolean isEmpty = r.IsEmptyElement;
         SetHandle (Acihandle);
         while (r.MoveToNextAttribute())
         {
            //try/catch is used to track undefined attributes
            // if any unknown attribute is seen, it will be catched and save in xtraProperty
            try
            {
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

               case "monPolDn":
                  this.monPolDn = r.Value;
                  break;

               case "rType":
                  this.rType = r.Value;
                  break;

               case "rn":
                  this.rn = string.IsNullOrEmpty (r.Value) && !string.IsNullOrEmpty (dn) ? Regex.Replace (dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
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

               case "uid":
                  this.uid = XmlConvert.ToUInt16(r.Value);
                  break;

               default:
                  this.xtraProperty.Add(Utils.FirstCharUpper (r.Name), r.Value);
                  break;

            }
            }
            catch (Exception)
            {
               this.xtraProperty[Utils.FirstCharUpper (r.Name)] = r.Value;
            }
         }
         if (isEmpty) return;

         while (r.Read())
         {
            if (r.NodeType == XmlNodeType.EndElement) break;
            if (r.NodeType != XmlNodeType.Element) continue;
            AciBase mo = ClassFactory.CreateObject(r.Name);
            child.Add (mo);
            mo.LoadFromXml(r, Acihandle);
         }
      }

      // returns local name
      public override string MakeRn()
      {
         return string.Format (@"rstoEpg-[{0}]", tDn);
      }

      public string MakePDn()
      {
         return string.Format (@"None");
      }

      public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta ("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0x0u, 0x100u, null, new string [] { }, new string [] { "0-4294967295" });


      public static readonly AciPropertyMeta ForceResolveMeta = new AciPropertyMeta ("ForceResolve", "forceResolve", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string [] { "defaultValue", "false", "no", "true", "yes" }, new string [] { "0-4294967295" });


      public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta ("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string [] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" }, new string [] { "0-4294967295" });


      public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta ("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string [] { "defaultValue", "never" }, new string [] { "0-4294967295" });


      public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta ("MonPolDn", "monPolDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0x0u, 0x100u, null, new string [] { }, new string [] { "0-4294967295" });


      public static readonly AciPropertyMeta RTypeMeta = new AciPropertyMeta ("RType", "rType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string [] { "defaultValue", "local", "mo", "service" }, new string [] { "0-4294967295" });


      public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta ("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0x0u, 0x100u, null, new string [] { }, new string [] { "0-4294967295" });


      public static readonly AciPropertyMeta StateMeta = new AciPropertyMeta ("State", "state", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string [] { "defaultValue", "formed", "invalid-target", "missing-target", "unformed" }, new string [] { "0-4294967295" });


      public static readonly AciPropertyMeta StateQualMeta = new AciPropertyMeta ("StateQual", "stateQual", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string [] { "default-target", "defaultValue", "mismatch-target", "none" }, new string [] { "0-4294967295" });


      public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta ("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string [] { }, new string [] { "0-4294967295" });


      public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta ("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string [] { "defaultValue", "fvAEPg", "unspecified" }, new string [] { "0-4294967295" });


      public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta ("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 0x0u, 0x100u, null, new string [] { }, new string [] { "0-4294967295" });


      public static readonly AciPropertyMeta TTypeMeta = new AciPropertyMeta ("TType", "tType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string [] { "all", "defaultValue", "mo", "name" }, new string [] { "0-4294967295" });


      public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta ("Uid", "uid", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string [] { }, new string [] { "0-4294967295" });


      //meta
      public static readonly AciMoMeta Meta = new AciMoMeta ("DbgacRsToEpg", "dbgacRsToEpg", "rstoEpg-{[TDn]}", _VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput, new string [] { "FaultCounts", "FaultInst", "HealthInst" }, new string [] { "admin", "tenant-connectivity-mgmt", "tenant-connectivity-util" }, new AciPropertyMeta [] { DnMeta, ForceResolveMeta, LcOwnMeta, ModTsMeta, MonPolDnMeta, RTypeMeta, RnMeta, StateMeta, StateQualMeta, StatusMeta, TClMeta, TDnMeta, TTypeMeta, UidMeta });

      private string childAction;
      private string forceResolve;
      private string lcOwn;
      private string modTs;
      private string monPolDn;
      private string rType;
      private string state;
      private string stateQual;
      private string tCl;
      private string tDn;
      private string tType;
      private ushort uid;
      const UInt32 FLD_MASK0_TDN = 0x10u;
      const UInt32 FLD_MASK0 = 0x1fu;
   }

   // ------ generated code end   ------
}
