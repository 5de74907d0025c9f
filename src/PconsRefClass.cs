namespace Calranex.Aci
{
    using System;
    using System.Collections.Generic;
    using System.Xml;


    /// <summary>
    /// The token from template def
    /// </summary>
    public class PconsRefClass : ManagedObject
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
        /// dn property related meta - DO NOT EDIT
        ///</summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256u, null, new string[] {}, new[] { "0-4294967295" });

        /// <summary>
        /// lcOwn property related meta - DO NOT EDIT
        ///</summary>
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" }, new[] { "0-4294967295" });

        /// <summary>
        /// moDn property related meta - DO NOT EDIT
        ///</summary>
        public static readonly AciPropertyMeta MoDnMeta = new AciPropertyMeta("MoDn", "moDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 0, 256u, null, new string[] {}, new[] { "0-4294967295" });

        /// <summary>
        /// modTs property related meta - DO NOT EDIT
        ///</summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new[] { "defaultValue", "never" }, new[] { "0-4294967295" });

        /// <summary>
        /// repl property related meta - DO NOT EDIT
        ///</summary>
        public static readonly AciPropertyMeta ReplMeta = new AciPropertyMeta("Repl", "repl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new[] { "defaultValue", "local", "undefined" }, new[] { "0-3", "127-127" });

        /// <summary>
        /// rn property related meta - DO NOT EDIT
        ///</summary>
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256u, null, new string[] {}, new[] { "0-4294967295" });

        /// <summary>
        /// shard property related meta - DO NOT EDIT
        ///</summary>
        public static readonly AciPropertyMeta ShardMeta = new AciPropertyMeta("Shard", "shard", typeof(Byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[] {}, new[] { "0-4294967295" });

        /// <summary>
        /// status property related meta - DO NOT EDIT
        ///</summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new[] { "0-4294967295" });
        public static readonly AciMoMeta Meta = new AciMoMeta("PconsRefClass", "pconsRefClass", "trcl-{[MoDn]}-{shard}-{repl}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new[] { "FaultInst", "PconsDelRef", "PconsModRef" }, new[] { "admin" }, new[]{DnMeta, LcOwnMeta, MoDnMeta, ModTsMeta, ReplMeta, RnMeta, ShardMeta, StatusMeta});

        private string childAction;

        private string lcOwn;

        private string moDn;

        private string modTs;

        private string repl;

        private Byte shard;

        private const uint FLD_MASK0 = 15u;

        public PconsRefClass()
        {
        }

        public PconsRefClass(ManagedObject pMo)
        {
            this.SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        public PconsRefClass(ManagedObject pMo, string moDn)
        {
            this.SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
            this.moDn = moDn;
        }

        public override void MarkDirty()
        {
            this.dirtyMask0 = FLD_MASK0;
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
        /// Get method for lcOwn property.
        /// Corresponds to DME property "lcOwn",
        /// see PconsRefClass.LcOwnMeta for more info
        /// </summary>
        public string LcOwn
        {
            get
            {
                return this.lcOwn;
            }
        }


        /// <summary>
        /// Get method for moDn property.
        /// Corresponds to DME property "moDn",
        /// see PconsRefClass.MoDnMeta for more info
        /// </summary>
        public string MoDn
        {
            get
            {
                return this.moDn;
            }
        }


        /// <summary>
        /// Get method for modTs property.
        /// Corresponds to DME property "modTs",
        /// see PconsRefClass.ModTsMeta for more info
        /// </summary>
        public string ModTs
        {
            get
            {
                return this.modTs;
            }
        }


        /// <summary>
        /// Get method for repl property.
        /// Corresponds to DME property "repl",
        /// see PconsRefClass.ReplMeta for more info
        /// </summary>
        public string Repl
        {
            get
            {
                return this.repl;
            }
        }


        /// <summary>
        /// Get method for shard property.
        /// Corresponds to DME property "shard",
        /// see PconsRefClass.ShardMeta for more info
        /// </summary>
        public Byte Shard
        {
            get
            {
                return this.shard;
            }
        }


        public void AddChild(ManagedObject mo)
        {
            this.child.Add(mo);
        }


        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            this.WriteXml(w, "pconsRefClass", option);
        }

        /// <summary>
        /// Writes the PconsRefClass MO as an XML element.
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
                w.WriteAttributeString("childAction", this.childAction);
            }


            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("dn", this.dn);
            }


            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("lcOwn", this.lcOwn);
            }


            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("moDn", this.moDn);
            }


            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("modTs", this.modTs);
            }


            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("repl", this.repl);
            }


            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("rn", String.IsNullOrEmpty(this.rn) && !String.IsNullOrEmpty(this.dn) ? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
            }


            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("shard", XmlConvert.ToString(this.shard));
            }


            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("status", this.status);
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
                        case "childAction":
                            this.childAction = r.Value;
                            break;
                        case "dn":
                            this.dn = r.Value;
                            break;
                        case "lcOwn":
                            this.lcOwn = r.Value;
                            break;
                        case "moDn":
                            this.moDn = r.Value;
                            break;
                        case "modTs":
                            this.modTs = r.Value;
                            break;
                        case "repl":
                            this.repl = r.Value;
                            break;
                        case "rn":
                            this.rn = String.IsNullOrEmpty(r.Value) && !String.IsNullOrEmpty(this.dn) ? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        case "shard":
                            this.shard = XmlConvert.ToByte(r.Value);
                            break;
                        case "status":
                            this.status = r.Value;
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
            return String.Format("trcl-[{0}]-{1}-{2}", (object) this.moDn, (object) this.shard.ToString(), (object) this.repl);
        }

        public string MakePDn()
        {
            return String.Format("None");
        }
    }
}
