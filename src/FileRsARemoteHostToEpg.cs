/*
 * Models one fileRsARemoteHostToEpg managed object as a set of string attributes plus a 16-bit
 * uid, and reads it from and writes it back to XML. LoadFromXml fills the fields from an element's
 * attributes. It keeps any unknown or unparsable attribute in the inherited extra-property map,
 * then builds child objects through ClassFactory until the closing tag. WriteXml emits the same
 * attributes, but under WriteXmlOption.Dirty it writes only those whose bit is set in the
 * inherited dirtyMask0, which the TDn setter and MarkDirty set. The static meta objects at the end
 * describe each property and the class as a whole.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Xml;
using System.Xml.Serialization;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;

namespace Calranex.Aci
{
    ///<summary>
    ///Meta Information for ClassId fileRsARemoteHostToEpg
    ///</summary>
    public class FileRsARemoteHostToEpg : ManagedObject
    {
        /// <summary>
        /// Set only by LoadFromXml and written only under WriteXmlOption.All; it has no entry in
        /// propertyIndex or in Meta.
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
        /// Parsed with XmlConvert.ToUInt16, so loading accepts 0 to 65535; any other text ends up
        /// in the extra properties instead of here.
        /// </summary>
        private ushort uid;

        /// <summary>
        /// Bit 4 of dirtyMask0 marks tDn; bits 0 to 3 are tested as literals in WriteXml, for dn,
        /// rn, status and the extra properties in that order.
        /// </summary>
        private const uint FLD_MASK0_TDN = 1u << 4;
        /// <summary>
        /// 31 is binary 11111, bits 0 through 4, so MarkDirty flags every dirty-tracked attribute
        /// at once.
        /// </summary>
        private const uint FLD_MASK0     = 31u;


        /// <summary>
        /// Indexes run 0 to 12 in alphabetical name order, the same order as the property array
        /// passed to Meta; childAction has no entry.
        /// </summary>
        private static Dictionary<string, int> propertyIndex = new Dictionary<string, int>(){{"dn",0},{"forceResolve",1},{"lcOwn",2},{"modTs",3},{"rType",4},
            {"rn",5},{"state",6},{"stateQual",7},{"status",8},{"tCl",9},
            {"tDn",10},{"tType",11},{"uid",12},};

        ///<summary>
        ///Constructor for FileRsARemoteHostToEpg.
        ///</summary>
         public FileRsARemoteHostToEpg()
        {
        }

        /// <summary>
        /// Links the new object to pMo and registers it in pMo's collection; pMo is dereferenced,
        /// so it must not be null.
        /// </summary>
        public FileRsARemoteHostToEpg(ManagedObject pMo)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Assigns rather than ORs the mask, so after this call a Dirty write emits dn, rn, status,
        /// tDn and every extra property.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }

        #region Property Getters

        protected internal string ChildAction { get { return childAction; } }
        public string ForceResolve { get { return forceResolve; } }
        public string LcOwn { get { return lcOwn; } }
        public string ModTs { get { return modTs; } }
        public string RType { get { return rType; } }
        public string State { get { return state; } }
        public string StateQual { get { return stateQual; } }
        public string TCl { get { return tCl; } }
        /// <summary>
        /// The only settable property: any assignment, even of the same value, sets bit 4 so the
        /// next Dirty write includes tDn.
        /// </summary>
        public string TDn { get { return tDn; } set { dirtyMask0 |= FLD_MASK0_TDN; tDn = value; } }
        public string TType { get { return tType; } }
        public ushort Uid { get { return uid; } }
        #endregion

        #region Add Methods

        /// <summary>
        /// Appends straight to the child list without setting a parent link, unlike the constructor
        /// that takes a parent.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            child.Add(mo);
        }

        #endregion


        /// <summary>
        /// Writes under the class's own element name; the overload below lets a caller choose
        /// another name.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "fileRsARemoteHostToEpg", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // Skips the whole element, children included, when a Dirty write is requested and
            // IsDirty reports false.
            if (option == WriteXmlOption.Dirty && !IsDirty())
            {
                return;
            }
            w.WriteStartElement(localName);
          // Read-only attributes such as this one are written only under All; any option other
          // than Dirty still writes dn, rn, status, tDn and the extras.
          if(option == WriteXmlOption.All)
          {
               w.WriteAttributeString("childAction", childAction);
          }
          if(option != WriteXmlOption.Dirty || (dirtyMask0 & 1u) != 0u)
          {
               w.WriteAttributeString("dn", dn);
          }
          if(option == WriteXmlOption.All)
          {
               w.WriteAttributeString("forceResolve", forceResolve);
          }
          if(option == WriteXmlOption.All)
          {
               w.WriteAttributeString("lcOwn", lcOwn);
          }
          if(option == WriteXmlOption.All)
          {
               w.WriteAttributeString("modTs", modTs);
          }
          if(option == WriteXmlOption.All)
          {
               w.WriteAttributeString("rType", rType);
          }
          if(option != WriteXmlOption.Dirty || (dirtyMask0 & 2u) != 0u)
          {
               // An empty rn is rebuilt from dn by deleting everything up to the last slash
               // outside square brackets, with balancing groups tracking bracket depth;
               // uni/tn-a/rsX[foo/bar] gives rsX[foo/bar].
               w.WriteAttributeString("rn", String.IsNullOrEmpty(rn) && !String.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/","") : rn);
          }
          if(option == WriteXmlOption.All)
          {
               w.WriteAttributeString("state", state);
          }
          if(option == WriteXmlOption.All)
          {
               w.WriteAttributeString("stateQual", stateQual);
          }
          if(option != WriteXmlOption.Dirty || (dirtyMask0 & 4u) != 0u)
          {
               w.WriteAttributeString("status", status);
          }
          if(option == WriteXmlOption.All)
          {
               w.WriteAttributeString("tCl", tCl);
          }
          // Tests the named bit 4, which only the TDn setter and MarkDirty set.
          if(option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_TDN) != 0u)
          {
               w.WriteAttributeString("tDn", tDn);
          }
          if(option == WriteXmlOption.All)
          {
               w.WriteAttributeString("tType", tType);
          }
          if(option == WriteXmlOption.All)
          {
               // A uid that failed to load is written once, from the extra attributes.
               if (!xtraProperty.ContainsKey("Uid"))
               {
                    w.WriteAttributeString("uid", XmlConvert.ToString(uid));
               }
          }
          // Bit 3 gates all extra properties together, and in this class only MarkDirty sets it.
          if(option != WriteXmlOption.Dirty || (dirtyMask0 & 8u) != 0u)
          {
               foreach (string key in xtraProperty.Keys)
               {
                       // Keys were stored with their first letter raised by Utils.FirstCharUpper
                       // on load; FirstCharLower turns them back into attribute names.
                       w.WriteAttributeString(Utils.FirstCharLower(key), xtraProperty[key]);
               }
          }
          // Children are written inside this element, before its end tag, with the same option.
          childWriteXml(w, option);
          w.WriteEndElement();
        }

        #region Read methods
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Captured before the attribute loop, because once the reader sits on an attribute,
            // IsEmptyElement no longer describes the element.
            bool empty = r.IsEmptyElement;
            SetHandle(Acihandle);
            while (r.MoveToNextAttribute())
            {
                try
                {
                    // Known names go to their fields; rn is derived from dn, so an empty rn only
                    // gets a value if dn came earlier in the attribute order.
                    switch (r.Name)
                    {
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
                        case "rType":
                            rType = r.Value;
                            break;
                        case "rn":
                            rn = String.IsNullOrEmpty(r.Value) && !String.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/","") : r.Value;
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
                        case "tDn":
                            tDn = r.Value;
                            break;
                        case "tType":
                            tType = r.Value;
                            break;
                        case "uid":
                            // Throws on non-numeric text or values above 65535, which sends the
                            // raw text to the catch below and leaves uid unchanged.
                            uid = XmlConvert.ToUInt16(r.Value);
                            break;
                        default:
                            // Unknown attributes are kept with their first letter raised, so
                            // WriteXml can emit them again.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch
                {
                    // The indexer replaces an existing key where Add would throw, so a repeated
                    // extra key does not fail a second time; a bad uid lands under the key
                    // WriteXml checks before writing uid.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }

            // A self-closing element has no children and no end tag to wait for.
            if (empty)
            {
                return;
            }

            // Text and other node kinds are skipped, and the first end tag seen ends the load, so
            // each child's LoadFromXml must read through its own end tag first.
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement)
                {
                    return;
                }
                else if (r.NodeType == XmlNodeType.Element)
                {
                    // ClassFactory picks the type from the element name; the cast throws if the
                    // created object is not an AciBase.
                    AciBase child = (AciBase)ClassFactory.CreateObject(r.Name);
                    this.child.Add(child);
                    // The child is added to the list before it is loaded, and it receives the same
                    // handle.
                    child.LoadFromXml(r, Acihandle);
                }
            }
        }
        #endregion

        /// <summary>
        /// Always returns the literal text None; no field feeds into it.
        /// </summary>
        public string MakePDn()
        {
            return String.Format("None");
        }

        #region MO Information
        /// <summary>
        /// Lists the same two privileges passed to Meta below.
        /// </summary>
        public static string[] AccessPrivilege = new string[] { "admin", "ops"};

        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta ForceResolveMeta = new AciPropertyMeta("ForceResolve", "forceResolve", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "false", "no", "true", "yes" }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" }, new string[] { "0-4294967295" });
        /// <summary>
        /// Accepts a four-digit year, month 01 to 12, day 00 to 31, a 24-hour time with seconds, an
        /// optional three-digit fraction and an optional offset written with a plus sign.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never" }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta RTypeMeta = new AciPropertyMeta("RType", "rType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "local", "mo", "service" }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta StateMeta = new AciPropertyMeta("State", "state", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "formed", "invalid-target", "missing-target", "unformed" }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta StateQualMeta = new AciPropertyMeta("StateQual", "stateQual", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"default-target", "defaultValue", "mismatch-target", "none" }, new string[] { "0-4294967295" });
        /// <summary>
        /// Status and TDn are the only properties declared ReadWrite, and both have dirty bits
        /// tested in WriteXml.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "dhcpCRelPg", "dhcpPRelPg", "fvAEPg", "fvATg", "fvCCg", "infraCEPg", "infraPEPg", "l2extInstP", "l3extInstP", "mgmtInB", "mgmtInstP", "mgmtInstPDef", "mgmtOoB", "unspecified", "vnsEPpInfo" }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, 0, 256, null, new string[] {}, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta TTypeMeta = new AciPropertyMeta("TType", "tType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"all", "defaultValue", "mo", "name" }, new string[] { "0-4294967295" });
        /// <summary>
        /// Declared as ushort, matching the field and the XmlConvert calls used for uid.
        /// </summary>
        public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta("Uid", "uid", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" });

        /// <summary>
        /// Binds the class name, the element name WriteXml uses and the thirteen property metas, in
        /// propertyIndex order, into one descriptor.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("FileRsARemoteHostToEpg", "fileRsARemoteHostToEpg", "rsARemoteHostToEpg", _VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput, new string[]{}, new string[]{ "admin", "ops" }, new AciPropertyMeta[] {DnMeta,ForceResolveMeta,LcOwnMeta,ModTsMeta,RTypeMeta,RnMeta,StateMeta,StateQualMeta,StatusMeta,TClMeta,TDnMeta,TTypeMeta,UidMeta,});
        #endregion
    }
}
