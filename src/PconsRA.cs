namespace Calranex.Aci
{
    using System;
    using System.Collections.Generic;
    using System.Xml;


    /// <summary>
    /// The token from template def
    /// </summary>
    public class PconsRA : ManagedObject
    {
        /// <summary>
        /// keyPropKeys
        /// </summary>
        private static Dictionary<string, int> propertyIndex;

        ///<summary>
        /// The access privilege for template - DO NOT EDIT
        ///</summary>
        public static string[] AccessPrivilege = { "admin" };

        /// <summary>
        /// applyFilter property related meta - DO NOT EDIT
        ///</summary>
        public static readonly AciPropertyMeta ApplyFilterMeta = new AciPropertyMeta("ApplyFilter", "applyFilter", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new[] { "defaultValue", "false", "no", "true", "yes" }, new[] { "0-4294967295" });

        /// <summary>
        /// ctx property related meta - DO NOT EDIT
        ///</summary>
        public static readonly AciPropertyMeta CtxMeta = new AciPropertyMeta("Ctx", "ctx", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 0, 256u, null, new string[] {}, new[] { "0-4294967295" });

        /// <summary>
        /// deployStatus property related meta - DO NOT EDIT
        ///</summary>
        public static readonly AciPropertyMeta DeployStatusMeta = new AciPropertyMeta("DeployStatus", "deployStatus", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new[] { "defaultValue", "deployed", "failed", "in-progress", "undeployed" }, new[] { "0-4294967295" });

        /// <summary>
        /// distAll property related meta - DO NOT EDIT
        ///</summary>
        public static readonly AciPropertyMeta DistAllMeta = new AciPropertyMeta("DistAll", "distAll", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new[] { "defaultValue", "false", "no", "true", "yes" }, new[] { "0-4294967295" });

        /// <summary>
        /// dn property related meta - DO NOT EDIT
        ///</summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256u, null, new string[] {}, new[] { "0-4294967295" });

        /// <summary>
        /// incrDeploy property related meta - DO NOT EDIT
        ///</summary>
        public static readonly AciPropertyMeta IncrDeployMeta = new AciPropertyMeta("IncrDeploy", "incrDeploy", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new[] { "defaultValue", "false", "no", "true", "yes" }, new[] { "0-4294967295" });

        /// <summary>
        /// lcOwn property related meta - DO NOT EDIT
        ///</summary>
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" }, new[] { "0-4294967295" });

        /// <summary>
        /// markedForDelete property related meta - DO NOT EDIT
        ///</summary>
        public static readonly AciPropertyMeta MarkedForDeleteMeta = new AciPropertyMeta("MarkedForDelete", "markedForDelete", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new[] { "defaultValue", "false", "no", "true", "yes" }, new[] { "0-4294967295" });

        /// <summary>
        /// modOnly property related meta - DO NOT EDIT
        ///</summary>
        public static readonly AciPropertyMeta ModOnlyMeta = new AciPropertyMeta("ModOnly", "modOnly", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new[] { "defaultValue", "false", "no", "true", "yes" }, new[] { "0-4294967295" });

        /// <summary>
        /// modTs property related meta - DO NOT EDIT
        ///</summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new[] { "defaultValue", "never" }, new[] { "0-4294967295" });

        /// <summary>
        /// onBehalfOf property related meta - DO NOT EDIT
        ///</summary>
        public static readonly AciPropertyMeta OnBehalfOfMeta = new AciPropertyMeta("OnBehalfOf", "onBehalfOf", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new[] { "defaultValue", "false", "no", "true", "yes" }, new[] { "0-4294967295" });

        /// <summary>
        /// resolverType property related meta - DO NOT EDIT
        ///</summary>
        public static readonly AciPropertyMeta ResolverTypeMeta = new AciPropertyMeta("ResolverType", "resolverType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new[] { "defaultValue", "local", "mo", "service" }, new[] { "0-4294967295" });

        /// <summary>
        /// rn property related meta - DO NOT EDIT
        ///</summary>
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256u, null, new string[] {}, new[] { "0-4294967295" });

        /// <summary>
        /// slotId property related meta - DO NOT EDIT
        ///</summary>
        public static readonly AciPropertyMeta SlotIdMeta = new AciPropertyMeta("SlotId", "slotId", typeof(UInt16), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[] {}, new[] { "0-4294967295" });

        /// <summary>
        /// status property related meta - DO NOT EDIT
        ///</summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new[] { "0-4294967295" });

        /// <summary>
        /// svc property related meta - DO NOT EDIT
        ///</summary>
        public static readonly AciPropertyMeta SvcMeta = new AciPropertyMeta("Svc", "svc", typeof(UInt32), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[] {}, new[] { "0-4294967295" });

        /// <summary>
        /// systemId property related meta - DO NOT EDIT
        ///</summary>
        public static readonly AciPropertyMeta SystemIdMeta = new AciPropertyMeta("SystemId", "systemId", typeof(UInt32), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[] {}, new[] { "0-4294967295" });

        /// <summary>
        /// systemType property related meta - DO NOT EDIT
        ///</summary>
        public static readonly AciPropertyMeta SystemTypeMeta = new AciPropertyMeta("SystemType", "systemType", typeof(Byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[] {}, new[] { "0-4294967295" });

        /// <summary>
        /// updateType property related meta - DO NOT EDIT
        ///</summary>
        public static readonly AciPropertyMeta UpdateTypeMeta = new AciPropertyMeta("UpdateType", "updateType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new[] { "Custom", "CustomNoTracking", "Self", "SelfWithRels", "Subtree", "SubtreeWithRels", "defaultValue" }, new[] { "0-4294967295" });
        public static readonly AciMoMeta Meta = new AciMoMeta("PconsRA", "pconsRA", "ra-{[Ctx]}-{svc}-{systemId}-{systemType}-{slotId}-{updateType}-{resolverType}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new[] { "FaultCounts", "FaultInst", "HealthInst", "PconsCons", "PconsPolClOwner", "PconsPolDep", "PconsPolOwner", "ResConsumer" }, new[] { "admin" }, new[]{ApplyFilterMeta, CtxMeta, DeployStatusMeta, DistAllMeta, DnMeta, IncrDeployMeta, LcOwnMeta, MarkedForDeleteMeta, ModOnlyMeta, ModTsMeta, OnBehalfOfMeta, ResolverTypeMeta, RnMeta, SlotIdMeta, StatusMeta, SvcMeta, SystemIdMeta, SystemTypeMeta, UpdateTypeMeta});

        private string applyFilter;

        private string childAction;

        private string ctx;

        private string deployStatus;

        private string distAll;

        private string incrDeploy;

        private string lcOwn;

        private string markedForDelete;

        private string modOnly;

        private string modTs;

        private string onBehalfOf;

        private string resolverType;

        private UInt16 slotId;

        private uint svc;

        private uint systemId;

        private Byte systemType;

        private string updateType;

        private const uint FLD_MASK0 = 15u;

        public PconsRA()
        {
        }

        public PconsRA(ManagedObject pMo)
        {
            this.SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        public PconsRA(ManagedObject pMo, string ctx)
        {
            this.SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
            this.ctx = ctx;
        }

        public override void MarkDirty()
        {
            this.dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// Get method for applyFilter property.
        /// Corresponds to DME property "applyFilter",
        /// see PconsRA.ApplyFilterMeta for more info
        /// </summary>
        public string ApplyFilter
        {
            get
            {
                return this.applyFilter;
            }
        }


        /// <summary>
        /// Get method for childAction property.
        /// Corresponds to DME property "childAction".
        /// </summary>
        protected internal string ChildAction
        {
            get
            {
                return this.childAction;
            }
        }


        /// <summary>
        /// Get method for ctx property.
        /// Corresponds to DME property "ctx",
        /// see PconsRA.CtxMeta for more info
        /// </summary>
        public string Ctx
        {
            get
            {
                return this.ctx;
            }
        }


        /// <summary>
        /// Get method for deployStatus property.
        /// Corresponds to DME property "deployStatus",
        /// see PconsRA.DeployStatusMeta for more info
        /// </summary>
        public string DeployStatus
        {
            get
            {
                return this.deployStatus;
            }
        }


        /// <summary>
        /// Get method for distAll property.
        /// Corresponds to DME property "distAll",
        /// see PconsRA.DistAllMeta for more info
        /// </summary>
        public string DistAll
        {
            get
            {
                return this.distAll;
            }
        }


        /// <summary>
        /// Get method for incrDeploy property.
        /// Corresponds to DME property "incrDeploy",
        /// see PconsRA.IncrDeployMeta for more info
        /// </summary>
        public string IncrDeploy
        {
            get
            {
                return this.incrDeploy;
            }
        }


        /// <summary>
        /// Get method for lcOwn property.
        /// Corresponds to DME property "lcOwn",
        /// see PconsRA.LcOwnMeta for more info
        /// </summary>
        public string LcOwn
        {
            get
            {
                return this.lcOwn;
            }
        }


        /// <summary>
        /// Get method for markedForDelete property.
        /// Corresponds to DME property "markedForDelete",
        /// see PconsRA.MarkedForDeleteMeta for more info
        /// </summary>
        public string MarkedForDelete
        {
            get
            {
                return this.markedForDelete;
            }
        }


        /// <summary>
        /// Get method for modOnly property.
        /// Corresponds to DME property "modOnly",
        /// see PconsRA.ModOnlyMeta for more info
        /// </summary>
        public string ModOnly
        {
            get
            {
                return this.modOnly;
            }
        }


        /// <summary>
        /// Get method for modTs property.
        /// Corresponds to DME property "modTs",
        /// see PconsRA.ModTsMeta for more info
        /// </summary>
        public string ModTs
        {
            get
            {
                return this.modTs;
            }
        }


        /// <summary>
        /// Get method for onBehalfOf property.
        /// Corresponds to DME property "onBehalfOf",
        /// see PconsRA.OnBehalfOfMeta for more info
        /// </summary>
        public string OnBehalfOf
        {
            get
            {
                return this.onBehalfOf;
            }
        }


        /// <summary>
        /// Get method for resolverType property.
        /// Corresponds to DME property "resolverType",
        /// see PconsRA.ResolverTypeMeta for more info
        /// </summary>
        public string ResolverType
        {
            get
            {
                return this.resolverType;
            }
        }


        /// <summary>
        /// Get method for slotId property.
        /// Corresponds to DME property "slotId",
        /// see PconsRA.SlotIdMeta for more info
        /// </summary>
        public UInt16 SlotId
        {
            get
            {
                return this.slotId;
            }
        }


        /// <summary>
        /// Get method for svc property.
        /// Corresponds to DME property "svc",
        /// see PconsRA.SvcMeta for more info
        /// </summary>
        public uint Svc
        {
            get
            {
                return this.svc;
            }
        }


        /// <summary>
        /// Get method for systemId property.
        /// Corresponds to DME property "systemId",
        /// see PconsRA.SystemIdMeta for more info
        /// </summary>
        public uint SystemId
        {
            get
            {
                return this.systemId;
            }
        }


        /// <summary>
        /// Get method for systemType property.
        /// Corresponds to DME property "systemType",
        /// see PconsRA.SystemTypeMeta for more info
        /// </summary>
        public Byte SystemType
        {
            get
            {
                return this.systemType;
            }
        }


        /// <summary>
        /// Get method for updateType property.
        /// Corresponds to DME property "updateType",
        /// see PconsRA.UpdateTypeMeta for more info
        /// </summary>
        public string UpdateType
        {
            get
            {
                return this.updateType;
            }
        }


        public void AddChild(ManagedObject mo)
        {
            this.child.Add(mo);
        }


        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            this.WriteXml(w, "pconsRA", option);
        }

        /// <summary>
        /// Writes the PconsRA MO as an XML element.
        /// </summary>
        /// <param name="w"> The xml writer to write the element into. </param>
        /// <param name="localName"> The local name of the element. </param>
        /// <param name="option"> The option for the serialization of the MO. </param>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            if (option == WriteXmlOption.Dirty && !this.IsDirty())
            {
                return;
            }
            w.WriteStartElement(localName);


            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("applyFilter", this.applyFilter);
            }


            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("childAction", this.childAction);
            }


            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("ctx", this.ctx);
            }


            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("deployStatus", this.deployStatus);
            }


            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("distAll", this.distAll);
            }


            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("dn", this.dn);
            }


            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("incrDeploy", this.incrDeploy);
            }


            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("lcOwn", this.lcOwn);
            }


            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("markedForDelete", this.markedForDelete);
            }


            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("modOnly", this.modOnly);
            }


            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("modTs", this.modTs);
            }


            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("onBehalfOf", this.onBehalfOf);
            }


            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("resolverType", this.resolverType);
            }


            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("rn", String.IsNullOrEmpty(this.rn) && !String.IsNullOrEmpty(this.dn) ? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
            }


            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("slotId", XmlConvert.ToString(this.slotId));
            }


            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("status", this.status);
            }


            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("svc", XmlConvert.ToString(this.svc));
            }


            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("systemId", XmlConvert.ToString(this.systemId));
            }


            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("systemType", XmlConvert.ToString(this.systemType));
            }


            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("updateType", this.updateType);
            }

            this.childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            bool empty = r.IsEmptyElement;
            this.SetHandle(Acihandle);
            while (r.MoveToNextAttribute())
            {
                try
                {
                    switch (r.Name)
                    {
                        case "applyFilter":
                            this.applyFilter = r.Value;
                            break;
                        case "childAction":
                            this.childAction = r.Value;
                            break;
                        case "ctx":
                            this.ctx = r.Value;
                            break;
                        case "deployStatus":
                            this.deployStatus = r.Value;
                            break;
                        case "distAll":
                            this.distAll = r.Value;
                            break;
                        case "dn":
                            this.dn = r.Value;
                            break;
                        case "incrDeploy":
                            this.incrDeploy = r.Value;
                            break;
                        case "lcOwn":
                            this.lcOwn = r.Value;
                            break;
                        case "markedForDelete":
                            this.markedForDelete = r.Value;
                            break;
                        case "modOnly":
                            this.modOnly = r.Value;
                            break;
                        case "modTs":
                            this.modTs = r.Value;
                            break;
                        case "onBehalfOf":
                            this.onBehalfOf = r.Value;
                            break;
                        case "resolverType":
                            this.resolverType = r.Value;
                            break;
                        case "rn":
                            this.rn = String.IsNullOrEmpty(r.Value) && !String.IsNullOrEmpty(this.dn) ? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        case "slotId":
                            this.slotId = XmlConvert.ToUInt16(r.Value);
                            break;
                        case "status":
                            this.status = r.Value;
                            break;
                        case "svc":
                            this.svc = XmlConvert.ToUInt32(r.Value);
                            break;
                        case "systemId":
                            this.systemId = XmlConvert.ToUInt32(r.Value);
                            break;
                        case "systemType":
                            this.systemType = XmlConvert.ToByte(r.Value);
                            break;
                        case "updateType":
                            this.updateType = r.Value;
                            break;
                        default:
                            this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch
                {
                    this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }

            if (empty)
            {
                return;
            }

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
                AciBase child = ClassFactory.CreateObject(r.Name);
                this.child.Add(child);
                child.LoadFromXml(r, Acihandle);
            }
        }

        public override string MakeRn()
        {
            return String.Format("ra-[{0}]-{1}-{2}-{3}-{4}-{5}-{6}", this.ctx, this.svc.ToString(), this.systemId.ToString(), this.systemType.ToString(), this.slotId.ToString(), this.updateType, this.resolverType);
        }

        public string MakePDn()
        {
            return String.Format("None");
        }
    }
}
