/*
 * Holds one SpanLDestination managed object, mostly as raw attribute strings plus one byte,
 * spanCfgState, which is converted with XmlConvert in both directions. LoadFromXml fills the
 * fields from an element's attributes, diverts unknown or unconvertible ones into xtraProperty,
 * and builds nested elements as children through ClassFactory. WriteXml emits the attributes under
 * WriteXmlOption.All and then lets childWriteXml write the children. The Meta gives the fixed
 * relative name "ldst" rather than one built from a property. The static metas record patterns,
 * allowed values and ranges that nothing in this class enforces.
 */
namespace Calranex.Aci
{
    ///<summary>
    ///Represents the SpanLDestination managed object
    ///</summary>
    public class SpanLDestination : Calranex.Aci.ManagedObject
    {
        /// <summary>
        /// These strings keep attribute text verbatim, including state values such as operSt and
        /// operStQual. LoadFromXml is their only writer here, and an absent attribute leaves a
        /// field as it was.
        /// </summary>
        private string childAction;
        private string descr;
        private string lcOwn;
        private string modTs;
        private string monPolDn;
        private string mtu;
        private string name;
        private string operSt;
        private string operStQual;
        private string port;
        private string spanCfgFailedBmp;
        private string spanCfgFailedTs;
        /// <summary>
        /// This is the only non-string field. It starts at 0, so a value of 0 can mean either an
        /// absent attribute or a literal "0".
        /// </summary>
        private byte spanCfgState;

        /// <summary>
        /// MarkDirty copies this into dirtyMask0; 15 sets the four low bits, binary 1111.
        /// </summary>
        private const uint FLD_MASK0 = 15;
        /// <summary>
        /// Holds the same two privileges passed to Meta, but as a separate array.
        /// </summary>
        public static string[] AccessPrivilege=new string[] { "admin", "tenant-protocol-l2", };
        public static readonly Calranex.Aci.AciPropertyMeta DescrMeta = new Calranex.Aci.AciPropertyMeta("Descr", "descr", typeof(string), Calranex.Aci._VersionMeta.Version102j, Calranex.Aci.AciPropertyMeta.AccessType.ReadWrite, null, null, "[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,128}", new string[] {}, new string[] { "0-4294967295",  });
        public static readonly Calranex.Aci.AciPropertyMeta DnMeta = new Calranex.Aci.AciPropertyMeta("Dn", "dn", typeof(string), Calranex.Aci._VersionMeta.Version102j, Calranex.Aci.AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] { "0-4294967295",  });
        public static readonly Calranex.Aci.AciPropertyMeta LcOwnMeta = new Calranex.Aci.AciPropertyMeta("LcOwn", "lcOwn", typeof(string), Calranex.Aci._VersionMeta.Version102j, Calranex.Aci.AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf",  }, new string[] { "0-4294967295",  });
        public static readonly Calranex.Aci.AciPropertyMeta ModTsMeta = new Calranex.Aci.AciPropertyMeta("ModTs", "modTs", typeof(string), Calranex.Aci._VersionMeta.Version102j, Calranex.Aci.AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never",  }, new string[] { "0-4294967295",  });
        public static readonly Calranex.Aci.AciPropertyMeta MonPolDnMeta = new Calranex.Aci.AciPropertyMeta("MonPolDn", "monPolDn", typeof(string), Calranex.Aci._VersionMeta.Version102j, Calranex.Aci.AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] { "0-4294967295",  });
        /// <summary>
        /// Mtu is the only meta here whose range is not "0-4294967295": it lists "64-9216". The
        /// field is still a string, and no code here compares it to that range.
        /// </summary>
        public static readonly Calranex.Aci.AciPropertyMeta MtuMeta = new Calranex.Aci.AciPropertyMeta("Mtu", "mtu", typeof(string), Calranex.Aci._VersionMeta.Version102j, Calranex.Aci.AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue",  }, new string[] { "64-9216", });
        /// <summary>
        /// Unlike a Naming property, name is ReadWrite, and its pattern allows 0 to 64 characters,
        /// so an empty name fits. The relative name does not depend on it.
        /// </summary>
        public static readonly Calranex.Aci.AciPropertyMeta NameMeta = new Calranex.Aci.AciPropertyMeta("Name", "name", typeof(string), Calranex.Aci._VersionMeta.Version102j, Calranex.Aci.AciPropertyMeta.AccessType.ReadWrite, null, null, "[\\-\\.:_a-zA-Z0-9]{0,64}", new string[] {}, new string[] { "0-4294967295",  });
        public static readonly Calranex.Aci.AciPropertyMeta OperStMeta = new Calranex.Aci.AciPropertyMeta("OperSt", "operSt", typeof(string), Calranex.Aci._VersionMeta.Version102j, Calranex.Aci.AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "down", "failed", "partial", "unspecified", "up",  }, new string[] { "0-4294967295",  });
        public static readonly Calranex.Aci.AciPropertyMeta OperStQualMeta = new Calranex.Aci.AciPropertyMeta("OperStQual", "operStQual", typeof(string), Calranex.Aci._VersionMeta.Version102j, Calranex.Aci.AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "active", "defaultValue", "error", "hw-err", "invalid-dst-mode", "invalid-ip", "invalid-src-mode", "invalid-vrf", "no-dst", "no-eg-intf", "no-hw-res", "no-oper-src-dst", "no-route", "no-src", "no-src-dst", "shut",  }, new string[] { "0-4294967295",  });
        public static readonly Calranex.Aci.AciPropertyMeta PortMeta = new Calranex.Aci.AciPropertyMeta("Port", "port", typeof(string), Calranex.Aci._VersionMeta.Version102j, Calranex.Aci.AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] { "0-4294967295",  });
        public static readonly Calranex.Aci.AciPropertyMeta RnMeta = new Calranex.Aci.AciPropertyMeta("Rn", "rn", typeof(string), Calranex.Aci._VersionMeta.Version102j, Calranex.Aci.AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] { "0-4294967295",  });
        /// <summary>
        /// Has no pattern and no allowed values, so the meta places no limit on this text.
        /// </summary>
        public static readonly Calranex.Aci.AciPropertyMeta SpanCfgFailedBmpMeta = new Calranex.Aci.AciPropertyMeta("SpanCfgFailedBmp", "spanCfgFailedBmp", typeof(string), Calranex.Aci._VersionMeta.Version102j, Calranex.Aci.AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295",  });
        /// <summary>
        /// The pattern takes digits, a colon, then hh:mm:ss, and always a dot with an optional
        /// three-digit fraction. For example, "3:14:05:09.123" and "3:14:05:09." both fit.
        /// </summary>
        public static readonly Calranex.Aci.AciPropertyMeta SpanCfgFailedTsMeta = new Calranex.Aci.AciPropertyMeta("SpanCfgFailedTs", "spanCfgFailedTs", typeof(string), Calranex.Aci._VersionMeta.Version102j, Calranex.Aci.AciPropertyMeta.AccessType.ReadOnly, null, null, "[0-9]*:(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])(\\.([0-9]{3})?)", new string[] {}, new string[] { "0-4294967295",  });
        /// <summary>
        /// Declares typeof(byte) with the range "0-4294967295". Only 0 to 255 fit the field, and
        /// LoadFromXml sends larger values to xtraProperty instead.
        /// </summary>
        public static readonly Calranex.Aci.AciPropertyMeta SpanCfgStateMeta = new Calranex.Aci.AciPropertyMeta("SpanCfgState", "spanCfgState", typeof(byte), Calranex.Aci._VersionMeta.Version102j, Calranex.Aci.AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295",  });
        public static readonly Calranex.Aci.AciPropertyMeta StatusMeta = new Calranex.Aci.AciPropertyMeta("Status", "status", typeof(string), Calranex.Aci._VersionMeta.Version102j, Calranex.Aci.AciPropertyMeta.AccessType.ReadWrite, null, null, "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] { "0-4294967295",  });
        /// <summary>
        /// Names the XML element "spanLDestination", as WriteXml uses, and the constant rn "ldst".
        /// It lists three child classes and fifteen property metas, among them inherited dn, rn and
        /// status, while childAction has none.
        /// </summary>
        public static readonly Calranex.Aci.AciMoMeta Meta = new Calranex.Aci.AciMoMeta("SpanLDestination", "spanLDestination", "ldst", Calranex.Aci._VersionMeta.Version102j, Calranex.Aci.AciMoMeta.AccessType.OutputOnly, new string[] { "FaultCounts", "FaultInst", "HealthInst",  }, new string[] { "admin", "tenant-protocol-l2",  }, new Calranex.Aci.AciPropertyMeta[] { DescrMeta, DnMeta, LcOwnMeta, ModTsMeta, MonPolDnMeta, MtuMeta, NameMeta, OperStMeta, OperStQualMeta, PortMeta, RnMeta, SpanCfgFailedBmpMeta, SpanCfgFailedTsMeta, SpanCfgStateMeta, StatusMeta,  });
        protected internal string ChildAction
        {
            get
            {
                return this.childAction;
            }
        }

        public string Descr
        {
            get
            {
                return this.descr;
            }
        }

        public string LcOwn
        {
            get
            {
                return this.lcOwn;
            }
        }

        public string ModTs
        {
            get
            {
                return this.modTs;
            }
        }

        public string MonPolDn
        {
            get
            {
                return this.monPolDn;
            }
        }

        public string Mtu
        {
            get
            {
                return this.mtu;
            }
        }

        public string Name
        {
            get
            {
                return this.name;
            }
        }

        public string OperSt
        {
            get
            {
                return this.operSt;
            }
        }

        public string OperStQual
        {
            get
            {
                return this.operStQual;
            }
        }

        public string Port
        {
            get
            {
                return this.port;
            }
        }

        public string SpanCfgFailedBmp
        {
            get
            {
                return this.spanCfgFailedBmp;
            }
        }

        public string SpanCfgFailedTs
        {
            get
            {
                return this.spanCfgFailedTs;
            }
        }

        /// <summary>
        /// Returns the parsed byte directly; the string form exists only inside WriteXml.
        /// </summary>
        public byte SpanCfgState
        {
            get
            {
                return this.spanCfgState;
            }
        }

        public SpanLDestination()
        {
        }

        /// <summary>
        /// Links parent before registering with it; pMo must not be null, since AddManagedObject is
        /// called on it.
        /// </summary>
        public SpanLDestination(Calranex.Aci.ManagedObject pMo)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Adds to child with no parent link and no duplicate check; only the parent-taking
        /// constructor wires both directions.
        /// </summary>
        public void AddChild(Calranex.Aci.ManagedObject mo)
        {
            this.child.Add(mo);
        }

        /// <summary>
        /// Replaces dirtyMask0 outright with FLD_MASK0 rather than OR-ing bits in.
        /// </summary>
        public override void MarkDirty()
        {
            this.dirtyMask0 = FLD_MASK0;
        }

        public override void WriteXml(System.Xml.XmlWriter w, Calranex.Aci.WriteXmlOption option=WriteXmlOption.All)
        {
            this.WriteXml(w, "spanLDestination", option);
        }

        /// <summary>
        /// Returns without writing anything, children included, when option is Dirty and IsDirty is
        /// false. Otherwise the start tag is opened, and only for All are all sixteen attributes
        /// added in a fixed order before childWriteXml runs.
        /// </summary>
        public override void WriteXml(System.Xml.XmlWriter w, string localName, Calranex.Aci.WriteXmlOption option=WriteXmlOption.All)
        {
            if ((option==WriteXmlOption.Dirty) && (!this.IsDirty()))
            {
                return;
            }
            w.WriteStartElement(localName);
            if (option==WriteXmlOption.All)
            {
                w.WriteAttributeString("childAction", this.childAction);
            }
            if (option==WriteXmlOption.All)
            {
                w.WriteAttributeString("descr", this.descr);
            }
            if (option==WriteXmlOption.All)
            {
                w.WriteAttributeString("dn", this.dn);
            }
            if (option==WriteXmlOption.All)
            {
                w.WriteAttributeString("lcOwn", this.lcOwn);
            }
            if (option==WriteXmlOption.All)
            {
                w.WriteAttributeString("modTs", this.modTs);
            }
            if (option==WriteXmlOption.All)
            {
                w.WriteAttributeString("monPolDn", this.monPolDn);
            }
            if (option==WriteXmlOption.All)
            {
                w.WriteAttributeString("mtu", this.mtu);
            }
            if (option==WriteXmlOption.All)
            {
                w.WriteAttributeString("name", this.name);
            }
            if (option==WriteXmlOption.All)
            {
                w.WriteAttributeString("operSt", this.operSt);
            }
            if (option==WriteXmlOption.All)
            {
                w.WriteAttributeString("operStQual", this.operStQual);
            }
            if (option==WriteXmlOption.All)
            {
                w.WriteAttributeString("port", this.port);
            }
            if (option==WriteXmlOption.All)
            {
                // If rn is empty and dn is not, the written rn is dn's tail after the last '/'
                // lying outside square brackets. For example, "p/ldst" gives "ldst", and
                // "p/q-[a/b]" gives "q-[a/b]". The stored rn is not modified.
                w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && ! string.IsNullOrEmpty(this.dn) ? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
            }
            if (option==WriteXmlOption.All)
            {
                w.WriteAttributeString("spanCfgFailedBmp", this.spanCfgFailedBmp);
            }
            if (option==WriteXmlOption.All)
            {
                w.WriteAttributeString("spanCfgFailedTs", this.spanCfgFailedTs);
            }
            if (option==WriteXmlOption.All)
            {
                // XmlConvert formats the byte independently of culture, so 7 is written as "7". An
                // object never loaded still writes "0".
                w.WriteAttributeString("spanCfgState", System.Xml.XmlConvert.ToString(this.spanCfgState));
            }
            if (option==WriteXmlOption.All)
            {
                w.WriteAttributeString("status", this.status);
            }
            /*childWriteXml*/
            this.childWriteXml(w, option);
            w.WriteEndElement();
        }

        /// <summary>
        /// Expects the reader on the element's start tag. It reads attributes, then nested elements
        /// until an end tag, and passes the same handle into every child it creates.
        /// </summary>
        public override void LoadFromXml(System.Xml.XmlReader r, Calranex.Aci.AciHandle Acihandle=null)
        {
            // Taken before moving onto attributes, because IsEmptyElement is false on an attribute
            // node and a self-closing element would otherwise reach the Read loop.
            bool isEmptyElement = r.IsEmptyElement;
            this.SetHandle(Acihandle);
            /*Attributes*/
            while (r.MoveToNextAttribute())
            {
                try
                {
                    switch (r.Name)
                    {
                        case "childAction":
                            this.childAction = r.Value;
                            break;

                        case "descr":
                            this.descr = r.Value;
                            break;

                        case "dn":
                            this.dn = r.Value;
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

                        case "mtu":
                            this.mtu = r.Value;
                            break;

                        case "name":
                            this.name = r.Value;
                            break;

                        case "operSt":
                            this.operSt = r.Value;
                            break;

                        case "operStQual":
                            this.operStQual = r.Value;
                            break;

                        case "port":
                            this.port = r.Value;
                            break;

                        case "rn":
                            // Derives rn from dn only when dn appeared earlier among the
                            // attributes. Otherwise an empty rn attribute stays empty on a fresh
                            // object.
                            this.rn = string.IsNullOrEmpty(r.Value) && ! string.IsNullOrEmpty(this.dn) ? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;

                        case "spanCfgFailedBmp":
                            this.spanCfgFailedBmp = r.Value;
                            break;

                        case "spanCfgFailedTs":
                            this.spanCfgFailedTs = r.Value;
                            break;

                        case "spanCfgState":
                            // XmlConvert.ToByte throws for text outside 0-255 or not numeric. For
                            // example, "300" overflows, so the catch stores "300" in xtraProperty
                            // and spanCfgState keeps its previous value.
                            this.spanCfgState = System.Xml.XmlConvert.ToByte(r.Value);
                            break;

                        case "status":
                            this.status = r.Value;
                            break;

                        default:
                            // Unmatched attributes are kept in xtraProperty under the key
                            // Utils.FirstCharUpper builds from the attribute name.
                            this.xtraProperty.Add(Calranex.Aci.Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch (System.Exception)
                {
                    // Catches failures from any case, such as the byte conversion, and stores the
                    // raw text through the indexer, so loading moves on to the next attribute.
                    this.xtraProperty[Calranex.Aci.Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // A self-closing element leaves the reader on the element or its last attribute, and
            // no further nodes are consumed.
            if (!isEmptyElement)
            {
                // Stops at the first EndElement this loop reaches and skips text, whitespace and
                // other non-element nodes; each child's LoadFromXml is relied on to consume that
                // child's content.
                while (r.Read())
                {
                    if (r.NodeType == System.Xml.XmlNodeType.EndElement)
                    {
                        return;
                    }
                    if (r.NodeType != System.Xml.XmlNodeType.Element)
                    {
                        continue;
                    }
                    // The created child joins the list before it loads, so a child whose load
                    // throws partway remains in the list.
                    Calranex.Aci.AciBase v = ClassFactory.CreateObject(r.Name);
                    this.child.Add(v);
                    v.LoadFromXml(r, Acihandle);
                }
            }
        }

        /// <summary>
        /// Neither Format nor Unescape changes the placeholder-free text, so this always returns
        /// "None".
        /// </summary>
        public string MakePDn()
        {
            return System.Text.RegularExpressions.Regex.Unescape(string.Format(@"None"));
        }
    }
}
