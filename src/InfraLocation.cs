#pragma warning disable 625

using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using Microsoft.CSharp.RuntimeBinder;

namespace Calranex.Aci
{
    /*
    *******************************************************************************
    * This class is auto-generated.                                               *
    *******************************************************************************
    */
#if (DCNMDK)
    [Serializable]
#endif
    public class InfraLocation : ManagedObject
    {
        public InfraLocation()
        {
        }
        public InfraLocation(ManagedObject pMo)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }
        /// <summary>
        /// Affected.
        /// Value: `Affected` for property `affected`.
        /// </summary>
        public string Affected
        {
            get
            {
                return affected;
            }
            set
            {
                dirtyMask0 |= FLD_MASK0_AFFECTED;
                affected = value;
            }
        }

        /// <summary>
        /// Child Action.
        /// Value: `ChildAction` for property `childAction`.
        /// </summary>
        protected internal string ChildAction
        {
            get
            {
                return childAction;
            }
        }

        /// <summary>
        /// Data.
        /// Value: `Data` for property `data`.
        /// </summary>
        public string Data
        {
            get
            {
                return data;
            }
        }

        /// <summary>
        /// State.
        /// Value: `LcOwn` for property `lcOwn`.
        /// </summary>
        public string LcOwn
        {
            get
            {
                return lcOwn;
            }
        }

        /// <summary>
        /// Modified Time.
        /// Value: `ModTs` for property `modTs`.
        /// </summary>
        public string ModTs
        {
            get
            {
                return modTs;
            }
        }

        /// <summary>
        /// Shard.
        /// Value: `Shard` for property `shard`.
        /// </summary>
        public string Shard
        {
            get
            {
                return shard;
            }
        }

        /// <summary>
        /// UID.
        /// Value: `Uid` for property `uid`.
        /// </summary>
        public ushort Uid
        {
            get
            {
                return uid;
            }
        }

        /// <summary>
        /// Add a child of ManagedObject
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            child.Add(mo);
        }

        public override void WriteXml(System.Xml.XmlWriter w, WriteXmlOption option=WriteXmlOption.All)
        {
            WriteXml(w, "infraLocation", option);
        }

        public override void WriteXml(System.Xml.XmlWriter w, string localName, WriteXmlOption option=WriteXmlOption.All)
        {
            if (option == WriteXmlOption.Dirty && !(IsDirty()))
            {
                return;
            }
            w.WriteStartElement(localName);
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_AFFECTED) !=0)
            {
                w.WriteAttributeString("affected", affected);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("childAction", childAction);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("data", data);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 1U) !=0)
            {
                w.WriteAttributeString("dn", dn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("lcOwn", lcOwn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("modTs", modTs);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 2U) !=0)
            {
                w.WriteAttributeString("rn", ((string.IsNullOrEmpty(rn)) && (!(string.IsNullOrEmpty(dn)))) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/","") : rn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("shard", shard);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 4U) !=0)
            {
                w.WriteAttributeString("status", status);
            }
            if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("Uid"))
            {
                w.WriteAttributeString("uid", System.Xml.XmlConvert.ToString(uid));
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 8U) !=0)
            {
                foreach(string key in xtraProperty.Keys)
                {
                    w.WriteAttributeString(Utils.FirstCharLower(key), xtraProperty[key]);
                }
            }
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(System.Xml.XmlReader r, AciHandle Acihandle = null)
        {
            var b = (r.IsEmptyElement);
            SetHandle(Acihandle);
            while(r.MoveToNextAttribute())
            {
                try
                {
                    switch(r.Name)
                    {
                        case "affected":
                            affected = r.Value;
                            break;
                        case "childAction":
                            childAction = r.Value;
                            break;
                        case "data":
                            data = r.Value;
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
                            rn = ((string.IsNullOrEmpty(r.Value)) && (!(string.IsNullOrEmpty(dn)))) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/","") : r.Value;
                            break;
                        case "shard":
                            shard = r.Value;
                            break;
                        case "status":
                            status = r.Value;
                            break;
                        case "uid":
                            uid = System.Xml.XmlConvert.ToUInt16(r.Value);
                            break;
                        default:
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch
                {
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            if (b) return;
            while(r.Read())
            {
                if (r.NodeType == System.Xml.XmlNodeType.EndElement)
                {
                    return;
                }
                if (r.NodeType != System.Xml.XmlNodeType.Element)
                {
                    continue;
                }
                AciBase _value = ClassFactory.CreateObject(r.Name);
                child.Add(_value);
                _value.LoadFromXml(r, Acihandle);
            }
        }

        public string MakePDn()
        {
            return string.Format("None");
        }
        public static string[] AccessPrivilege = { "admin" };

        public static readonly AciPropertyMeta AffectedMeta = new AciPropertyMeta("Affected", "affected", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.CreateOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta DataMeta = new AciPropertyMeta("Data", "data", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 512, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta ShardMeta = new AciPropertyMeta("Shard", "shard", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "local", "undefined"}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta("Uid", "uid", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciMoMeta Meta = new AciMoMeta("InfraLocation", "infraLocation", "loc", _VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput, new string[] {  }, new string[] { "admin" }, new AciPropertyMeta[] {AffectedMeta, DataMeta, DnMeta, LcOwnMeta, ModTsMeta, RnMeta, ShardMeta, StatusMeta, UidMeta});

        private string affected;
        private string childAction;
        private string data;
        private string lcOwn;
        private string modTs;
        private string shard;
        private ushort uid;

        [NonSerialized]
        private const uint FLD_MASK0_AFFECTED = unchecked((uint)(1U << 4));
        
        [NonSerialized]
        private const uint FLD_MASK0 = unchecked((uint)((1U << 0) + (1U << 1) + (1U << 2) + (1U << 3) + (1U << 4)));
        
#pragma warning restore 429, 219

        [NonSerialized]
        private static Dictionary<string, int> propertyIndex;

    }
}
