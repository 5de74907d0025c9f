/*
 * Holds one SpanFabSource managed object as plain string fields that round-trip through XML.
 * LoadFromXml copies an element's attributes into the fields and keeps unknown or failing ones in
 * xtraProperty. It also builds each nested element as a new object through ClassFactory and
 * recurses into it with the same handle. WriteXml writes the attributes back under
 * WriteXmlOption.All and then hands the children to childWriteXml. The static metas describe each
 * attribute's pattern, allowed values and access, but no code in this class checks values against
 * them.
 */
namespace Calranex.Aci
{
    ///<summary>
    ///Represents the SpanFabSource managed object
    ///</summary>
    public class SpanFabSource : Calranex.Aci.ManagedObject
    {
        /// <summary>
        /// Each field holds attribute text exactly as LoadFromXml read it. There are no setters, so
        /// LoadFromXml is the only code here that assigns them. An attribute missing from the
        /// element leaves its field unchanged, which is null on a fresh object.
        /// </summary>
        private string bdEncap;
        /// <summary>
        /// childAction is read and written like the other attributes, but it has no entry in Meta's
        /// property list and only a protected internal getter.
        /// </summary>
        private string childAction;
        private string ctxEncap;
        private string descr;
        private string dir;
        private string domain;
        private string lcOwn;
        private string modTs;
        private string mode;
        private string monPolDn;
        private string name;
        private string type;

        /// <summary>
        /// Only MarkDirty uses this value. 15 is binary 1111, so it sets the four lowest bits of
        /// dirtyMask0 at once.
        /// </summary>
        private const uint FLD_MASK0 = 15;
        public static string[] AccessPrivilege=new string[] { "admin", "tenant-protocol-l2", };
        /// <summary>
        /// Arguments run: property name, XML attribute name, CLR type, version, access, two numeric
        /// arguments, pattern, allowed values, ranges. The numeric arguments are null here, while
        /// Dn, Domain, MonPolDn and Rn pass 0 with 256 or 512. The pattern takes "unknown" or
        /// vlan-, vxlan- or nvgre- followed by a number starting with 1-9, so "vxlan-10" fits and
        /// "vlan-010" does not.
        /// </summary>
        public static readonly Calranex.Aci.AciPropertyMeta BdEncapMeta = new Calranex.Aci.AciPropertyMeta("BdEncap", "bdEncap", typeof(string), Calranex.Aci._VersionMeta.Version102j, Calranex.Aci.AciPropertyMeta.AccessType.ReadOnly, null, null, "(unknown)|(vlan-[1-9][0-9]*)|(vxlan-[1-9][0-9]*)|(nvgre-[1-9][0-9]*)", new string[] {}, new string[] { "0-4294967295",  });
        public static readonly Calranex.Aci.AciPropertyMeta CtxEncapMeta = new Calranex.Aci.AciPropertyMeta("CtxEncap", "ctxEncap", typeof(string), Calranex.Aci._VersionMeta.Version102j, Calranex.Aci.AciPropertyMeta.AccessType.ReadOnly, null, null, "(unknown)|(vlan-[1-9][0-9]*)|(vxlan-[1-9][0-9]*)|(nvgre-[1-9][0-9]*)", new string[] {}, new string[] { "0-4294967295",  });
        public static readonly Calranex.Aci.AciPropertyMeta DescrMeta = new Calranex.Aci.AciPropertyMeta("Descr", "descr", typeof(string), Calranex.Aci._VersionMeta.Version102j, Calranex.Aci.AciPropertyMeta.AccessType.ReadWrite, null, null, "[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,128}", new string[] {}, new string[] { "0-4294967295",  });
        public static readonly Calranex.Aci.AciPropertyMeta DirMeta = new Calranex.Aci.AciPropertyMeta("Dir", "dir", typeof(string), Calranex.Aci._VersionMeta.Version102j, Calranex.Aci.AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "both", "defaultValue", "in", "out",  }, new string[] { "0-4294967295",  });
        /// <summary>
        /// Dn, Rn and Status have metas, but their fields dn, rn and status are not declared in
        /// this class; LoadFromXml and WriteXml use the inherited ones.
        /// </summary>
        public static readonly Calranex.Aci.AciPropertyMeta DnMeta = new Calranex.Aci.AciPropertyMeta("Dn", "dn", typeof(string), Calranex.Aci._VersionMeta.Version102j, Calranex.Aci.AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] { "0-4294967295",  });
        public static readonly Calranex.Aci.AciPropertyMeta DomainMeta = new Calranex.Aci.AciPropertyMeta("Domain", "domain", typeof(string), Calranex.Aci._VersionMeta.Version102j, Calranex.Aci.AciPropertyMeta.AccessType.ReadOnly, 0, 512, null, new string[] {}, new string[] { "0-4294967295",  });
        public static readonly Calranex.Aci.AciPropertyMeta LcOwnMeta = new Calranex.Aci.AciPropertyMeta("LcOwn", "lcOwn", typeof(string), Calranex.Aci._VersionMeta.Version102j, Calranex.Aci.AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf",  }, new string[] { "0-4294967295",  });
        public static readonly Calranex.Aci.AciPropertyMeta ModTsMeta = new Calranex.Aci.AciPropertyMeta("ModTs", "modTs", typeof(string), Calranex.Aci._VersionMeta.Version102j, Calranex.Aci.AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never",  }, new string[] { "0-4294967295",  });
        public static readonly Calranex.Aci.AciPropertyMeta ModeMeta = new Calranex.Aci.AciPropertyMeta("Mode", "mode", typeof(string), Calranex.Aci._VersionMeta.Version102j, Calranex.Aci.AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "access", "defaultValue", "fabric",  }, new string[] { "0-4294967295",  });
        public static readonly Calranex.Aci.AciPropertyMeta MonPolDnMeta = new Calranex.Aci.AciPropertyMeta("MonPolDn", "monPolDn", typeof(string), Calranex.Aci._VersionMeta.Version102j, Calranex.Aci.AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] { "0-4294967295",  });
        /// <summary>
        /// This is the only Naming meta here. The name it describes is 1 to 64 letters, digits,
        /// '-', '.', ':' or '_', and MakeRn places it after "fabsrc-".
        /// </summary>
        public static readonly Calranex.Aci.AciPropertyMeta NameMeta = new Calranex.Aci.AciPropertyMeta("Name", "name", typeof(string), Calranex.Aci._VersionMeta.Version102j, Calranex.Aci.AciPropertyMeta.AccessType.Naming, null, null, "[\\-\\.:_a-zA-Z0-9]{1,64}", new string[] {}, new string[] { "0-4294967295",  });
        public static readonly Calranex.Aci.AciPropertyMeta RnMeta = new Calranex.Aci.AciPropertyMeta("Rn", "rn", typeof(string), Calranex.Aci._VersionMeta.Version102j, Calranex.Aci.AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] { "0-4294967295",  });
        public static readonly Calranex.Aci.AciPropertyMeta StatusMeta = new Calranex.Aci.AciPropertyMeta("Status", "status", typeof(string), Calranex.Aci._VersionMeta.Version102j, Calranex.Aci.AciPropertyMeta.AccessType.ReadWrite, null, null, "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] { "0-4294967295",  });
        public static readonly Calranex.Aci.AciPropertyMeta TypeMeta = new Calranex.Aci.AciPropertyMeta("Type", "type", typeof(string), Calranex.Aci._VersionMeta.Version102j, Calranex.Aci.AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "encap", "port", "port-encap",  }, new string[] { "0-4294967295",  });
        /// <summary>
        /// Ties the class to the element name "spanFabSource" used by WriteXml and to the rn
        /// template "fabsrc-{name}" that MakeRn follows. It also lists three child class names, the
        /// privileges and fourteen property metas, which include dn, rn and status but not
        /// childAction.
        /// </summary>
        public static readonly Calranex.Aci.AciMoMeta Meta = new Calranex.Aci.AciMoMeta("SpanFabSource", "spanFabSource", "fabsrc-{name}", Calranex.Aci._VersionMeta.Version102j, Calranex.Aci.AciMoMeta.AccessType.OutputOnly, new string[] { "FaultCounts", "HealthInst", "SpanRsSpanSrcToL1IfAtt",  }, new string[] { "admin", "tenant-protocol-l2",  }, new Calranex.Aci.AciPropertyMeta[] { BdEncapMeta, CtxEncapMeta, DescrMeta, DirMeta, DnMeta, DomainMeta, LcOwnMeta, ModTsMeta, ModeMeta, MonPolDnMeta, NameMeta, RnMeta, StatusMeta, TypeMeta,  });
        public string BdEncap
        {
            get
            {
                return this.bdEncap;
            }
        }

        protected internal string ChildAction
        {
            get
            {
                return this.childAction;
            }
        }

        public string CtxEncap
        {
            get
            {
                return this.ctxEncap;
            }
        }

        public string Descr
        {
            get
            {
                return this.descr;
            }
        }

        public string Dir
        {
            get
            {
                return this.dir;
            }
        }

        public string Domain
        {
            get
            {
                return this.domain;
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

        public string Mode
        {
            get
            {
                return this.mode;
            }
        }

        public string MonPolDn
        {
            get
            {
                return this.monPolDn;
            }
        }

        public string Name
        {
            get
            {
                return this.name;
            }
        }

        public string Type
        {
            get
            {
                return this.type;
            }
        }

        public SpanFabSource()
        {
        }

        /// <summary>
        /// Sets the parent link first and then registers this object with the parent, so the tree
        /// is linked both ways once the constructor returns. A null pMo ends in an exception.
        /// </summary>
        public SpanFabSource(Calranex.Aci.ManagedObject pMo)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Appends straight to the child list without setting the child's parent, unlike the
        /// parent-taking constructor, and does not check for duplicates.
        /// </summary>
        public void AddChild(Calranex.Aci.ManagedObject mo)
        {
            this.child.Add(mo);
        }

        /// <summary>
        /// Overwrites dirtyMask0 instead of combining with it, so any bits set earlier are replaced
        /// by FLD_MASK0.
        /// </summary>
        public override void MarkDirty()
        {
            this.dirtyMask0 = FLD_MASK0;
        }

        public override void WriteXml(System.Xml.XmlWriter w, Calranex.Aci.WriteXmlOption option=WriteXmlOption.All)
        {
            this.WriteXml(w, "spanFabSource", option);
        }

        /// <summary>
        /// With Dirty, a clean object writes nothing, not even its children. With All, every
        /// attribute is written in a fixed order and then the children. Any other option writes a
        /// bare element that holds only its children.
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
                w.WriteAttributeString("bdEncap", this.bdEncap);
            }
            if (option==WriteXmlOption.All)
            {
                w.WriteAttributeString("childAction", this.childAction);
            }
            if (option==WriteXmlOption.All)
            {
                w.WriteAttributeString("ctxEncap", this.ctxEncap);
            }
            if (option==WriteXmlOption.All)
            {
                w.WriteAttributeString("descr", this.descr);
            }
            if (option==WriteXmlOption.All)
            {
                w.WriteAttributeString("dir", this.dir);
            }
            if (option==WriteXmlOption.All)
            {
                w.WriteAttributeString("dn", this.dn);
            }
            if (option==WriteXmlOption.All)
            {
                w.WriteAttributeString("domain", this.domain);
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
                w.WriteAttributeString("mode", this.mode);
            }
            if (option==WriteXmlOption.All)
            {
                w.WriteAttributeString("monPolDn", this.monPolDn);
            }
            if (option==WriteXmlOption.All)
            {
                w.WriteAttributeString("name", this.name);
            }
            if (option==WriteXmlOption.All)
            {
                // When rn is empty but dn is set, this writes the part of dn after its last '/'
                // that is not inside square brackets. The balancing group pushes on '[' and pops
                // on ']', and the conditional rejects any '/' reached while a bracket is open. For
                // example, dn "a/b/c-[x/y]" gives "c-[x/y]". A dn with no '/' outside brackets
                // does not match and is written whole. The rn field itself stays unchanged.
                w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && ! string.IsNullOrEmpty(this.dn) ? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
            }
            if (option==WriteXmlOption.All)
            {
                w.WriteAttributeString("status", this.status);
            }
            if (option==WriteXmlOption.All)
            {
                w.WriteAttributeString("type", this.type);
            }
            /*childWriteXml*/
            this.childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(System.Xml.XmlReader r, Calranex.Aci.AciHandle Acihandle=null)
        {
            // IsEmptyElement must be captured before MoveToNextAttribute. Once the reader sits on
            // an attribute it reports false, which would send a self-closing element into the
            // child loop.
            bool isEmptyElement = r.IsEmptyElement;
            this.SetHandle(Acihandle);
            /*Attributes*/
            while (r.MoveToNextAttribute())
            {
                // Each attribute gets its own try, so one failing attribute does not stop the rest
                // from loading.
                try
                {
                    switch (r.Name)
                    {
                        case "bdEncap":
                            this.bdEncap = r.Value;
                            break;

                        case "childAction":
                            this.childAction = r.Value;
                            break;

                        case "ctxEncap":
                            this.ctxEncap = r.Value;
                            break;

                        case "descr":
                            this.descr = r.Value;
                            break;

                        case "dir":
                            this.dir = r.Value;
                            break;

                        case "dn":
                            this.dn = r.Value;
                            break;

                        case "domain":
                            this.domain = r.Value;
                            break;

                        case "lcOwn":
                            this.lcOwn = r.Value;
                            break;

                        case "modTs":
                            this.modTs = r.Value;
                            break;

                        case "mode":
                            this.mode = r.Value;
                            break;

                        case "monPolDn":
                            this.monPolDn = r.Value;
                            break;

                        case "name":
                            this.name = r.Value;
                            break;

                        case "rn":
                            // Uses the same bracket-aware regex as WriteXml, so an empty rn
                            // attribute is replaced by the tail of dn. Attributes are read in
                            // document order, so this works only if dn came earlier in the
                            // element. If rn comes first, the derivation sees the dn held before
                            // this load, which is null on a fresh object, and rn stays empty.
                            this.rn = string.IsNullOrEmpty(r.Value) && ! string.IsNullOrEmpty(this.dn) ? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;

                        case "status":
                            this.status = r.Value;
                            break;

                        case "type":
                            this.type = r.Value;
                            break;

                        // An attribute with no matching case is kept under the key
                        // Utils.FirstCharUpper makes from its name, so unrecognised attributes are
                        // not dropped.
                        default:
                            this.xtraProperty.Add(Calranex.Aci.Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch (System.Exception)
                {
                    // Anything a case throws is swallowed here, and the raw value is then assigned
                    // through the indexer under the same key as the default case would use.
                    this.xtraProperty[Calranex.Aci.Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            if (!isEmptyElement)
            {
                // The loop returns at the first EndElement it sees. It relies on each child's own
                // LoadFromXml to consume that child's content, so nested end tags are not seen
                // here.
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
                    // The child is added to the list before it loads, so it stays in the list even
                    // if its LoadFromXml throws partway.
                    Calranex.Aci.AciBase v = ClassFactory.CreateObject(r.Name);
                    this.child.Add(v);
                    v.LoadFromXml(r, Acihandle);
                }
            }
        }

        /// <summary>
        /// Builds "fabsrc-" plus the name field, without reading rn or dn. For example, name "s1"
        /// gives "fabsrc-s1", and a null name gives just "fabsrc-".
        /// </summary>
        public override string MakeRn()
        {
            return string.Format(@"fabsrc-{0}",name);
        }

        /// <summary>
        /// The format string has no placeholders or escape sequences, so Format and Unescape both
        /// return it unchanged, and the method always yields the text "None".
        /// </summary>
        public string MakePDn()
        {
            return System.Text.RegularExpressions.Regex.Unescape(string.Format(@"None"));
        }
    }
}
