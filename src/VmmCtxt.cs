/*
 * Represents one read-only context record as a flat set of string and number fields that are
 * filled from XML and written back out as XML. LoadFromXml copies known attributes into fields and
 * puts unknown or unparsable ones into xtraProperty. It then builds a child object for each nested
 * element through ClassFactory and has that child read its own subtree. WriteXml writes every
 * attribute only in All mode and then hands the same mode to the children. The static metadata
 * describes each property and the class, separately from the instance state.
 */
using System;
using System.Collections.Generic;
using System.Xml;

namespace Calranex.Aci 
{
	public class VmmCtxt : ManagedObject 
	{
	    public VmmCtxt()
        {
        }

        /// <summary>
        /// Sets this object's parent and then adds it to that parent's collection, so the link
        /// exists in both directions. AddChild, by contrast, only appends to the child list.
        /// </summary>
        public VmmCtxt(ManagedObject pMo):this()
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Sets the whole of dirtyMask0 to FLD_MASK0 in one step, whatever bits it held before, and
        /// sets no individual field bits.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }
        /// <summary>
        /// None of these fields has a setter in this class, so LoadFromXml is the only code shown
        /// that assigns them. A field whose attribute is missing from the XML keeps its default:
        /// null for strings and 0 for numbers.
        /// </summary>
        private string childAction;
        private string ctrlrDn;
        private string descr;
        private string guid;
        private ulong id;
        private string lcOwn;
        private string modTs;
        private string name;
        private string oid;
        private string replicaId;
        private uint runId;
        private string shardId;
        private string trigDn;
        private uint trigId;
        private string trigT;

	  	private const uint FLD_MASK0 = (uint)15;

		/// <summary>
		/// Unlike the other getters, this one is protected internal, and childAction has no
		/// AciPropertyMeta entry in Meta below.
		/// </summary>
		protected internal string ChildAction
        { 
			get
            {
				return this.childAction;
			} 
		}

		public string  CtrlrDn
        { 
			get
            {
				return this.ctrlrDn;
			} 
		}

		public string  Descr
        { 
			get
            {
				return this.descr;
			} 
		}

		public string  Guid
        { 
			get
            {
				return this.guid;
			} 
		}

		public ulong  Id
        { 
			get
            {
				return this.id;
			} 
		}

		public string  LcOwn
        { 
			get
            {
				return this.lcOwn;
			} 
		}

		public string  ModTs
        { 
			get
            {
				return this.modTs;
			} 
		}

		public string  Name
        { 
			get
            {
				return this.name;
			} 
		}

		public string  Oid
        { 
			get
            {
				return this.oid;
			} 
		}

		public string  ReplicaId
        { 
			get
            {
				return this.replicaId;
			} 
		}

		public uint  RunId
        { 
			get
            {
				return this.runId;
			} 
		}

		public string  ShardId
        { 
			get
            {
				return this.shardId;
			} 
		}

		public string  TrigDn
        { 
			get
            {
				return this.trigDn;
			} 
		}

		public uint  TrigId
        { 
			get
            {
				return this.trigId;
			} 
		}

		public string  TrigT
        { 
			get
            {
				return this.trigT;
			} 
		}

        /// <summary>
        /// Only appends to the inherited child list and does not set the child's parent, unlike the
        /// parent-taking constructor.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            this.child.Add(mo);
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "vmmCtxt", option);
        }

        /// <summary>
        /// Takes the element name as a parameter so a caller can write this object under a name
        /// other than "vmmCtxt". In Dirty mode a clean object writes nothing at all, not even an
        /// empty element.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            if (option == WriteXmlOption.Dirty && this.IsDirty() == false)
            {
                return;
            }
            // In any mode other than All, none of the guarded attributes below is written, so a
            // dirty object in Dirty mode comes out as a bare element that holds only its
            // children's output.
            w.WriteStartElement(localName);
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("childAction", this.childAction);
            }
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("ctrlrDn", this.ctrlrDn);
            }
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("descr", this.descr);
            }
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("dn", this.dn);
            }
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("guid", this.guid);
            }
            if (WriteXmlOption.All == option)
            {
                // XmlConvert formats the number without culture-specific grouping, so the text
                // matches what XmlConvert.ToUInt64 parses in LoadFromXml.
                w.WriteAttributeString("id", System.Xml.XmlConvert.ToString(this.id));
            }
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("lcOwn", this.lcOwn);
            }
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("modTs", this.modTs);
            }
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("name", this.name);
            }
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("oid", this.oid);
            }
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("replicaId", this.replicaId);
            }
            if (WriteXmlOption.All == option)
            {
                // When rn is empty but dn is set, rn is derived from dn. The pattern deletes
                // everything from the start up to the last '/' that is outside square brackets.
                // The balancing group d counts open brackets, and the conditional fails the match
                // while any bracket is still open. For example, dn "uni/vmmp-x/dom-y[a/b]" gives
                // rn "dom-y[a/b]", because the '/' inside the brackets is skipped. The pattern is
                // anchored with ^, so at most one replacement happens.
                w.WriteAttributeString("rn", (string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn)) ? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
            }
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("runId", System.Xml.XmlConvert.ToString(this.runId));
            }
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("shardId", this.shardId);
            }
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("status", this.status);
            }
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("trigDn", this.trigDn);
            }
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("trigId", System.Xml.XmlConvert.ToString(this.trigId));
            }
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("trigT", this.trigT);
            }
            // Children get the same option, so in Dirty mode each child decides on its own whether
            // it appears.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

		public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // IsEmptyElement has to be read before moving onto the attributes, because after that
            // the reader sits on an attribute node and no longer reports the element's state.
            bool elementEmpty=r.IsEmptyElement;
            SetHandle(Acihandle);
            while (r.MoveToNextAttribute())
            {
                // If parsing a number throws, for example an id that is not a valid unsigned
                // 64-bit integer, or if the Add in the default case throws, the catch stores the
                // raw text in xtraProperty through the indexer instead, and the typed field keeps
                // its earlier value.
                try
                {
                    switch (r.Name)
                    {
                        case "childAction":
                            this.childAction = r.Value;
                            break;
                        case "ctrlrDn":
                            this.ctrlrDn = r.Value;
                            break;
                        case "descr":
                            this.descr = r.Value;
                            break;
                        case "dn":
                            this.dn = r.Value;
                            break;
                        case "guid":
                            this.guid = r.Value;
                            break;
                        case "id":
                            this.id = (ulong)System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "lcOwn":
                            this.lcOwn = r.Value;
                            break;
                        case "modTs":
                            this.modTs = r.Value;
                            break;
                        case "name":
                            this.name = r.Value;
                            break;
                        case "oid":
                            this.oid = r.Value;
                            break;
                        case "replicaId":
                            this.replicaId = r.Value;
                            break;
                        case "rn":
                            // Depends on attribute order: an empty rn is derived from this.dn only
                            // if the dn attribute came earlier on the element. Otherwise dn is
                            // still null at this point, and the empty value is stored as it is.
                            this.rn = ((string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn)) ? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value);
                            break;
                        case "runId":
                            this.runId = (uint)System.Xml.XmlConvert.ToUInt32(r.Value);
                            break;
                        case "shardId":
                            this.shardId = r.Value;
                            break;
                        case "status":
                            this.status = r.Value;
                            break;
                        case "trigDn":
                            this.trigDn = r.Value;
                            break;
                        case "trigId":
                            this.trigId = (uint)System.Xml.XmlConvert.ToUInt32(r.Value);
                            break;
                        case "trigT":
                            this.trigT = r.Value;
                            break;
                        default:
                            // Unrecognised attributes are kept as text rather than dropped.
                            this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch
                {
                    this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
			}
            // An empty element has no end tag, so reading on would consume nodes that belong to
            // the parent or a sibling.
            if(elementEmpty)
            {
                return;
            }
            while (r.Read())
            {
                // The first end tag seen here is taken as this element's own. That holds only if
                // each child's LoadFromXml consumes its own subtree through to the child's end
                // tag. Text, whitespace and other non-element nodes are skipped.
                if (r.NodeType == XmlNodeType.EndElement )
                {
                    return;
                }
                if(r.NodeType != XmlNodeType.Element)
                {
                    continue;
                }
                // The element name alone chooses the type that is created. The child is added to
                // the list before it loads, and it gets the same handle.
                AciBase child = ClassFactory.CreateObject(r.Name);
			    this.child.Add(child);
			    child.LoadFromXml(r, Acihandle);
            }
		}

        /// <summary>
        /// Always returns the literal "None". The format string has no placeholders and no
        /// arguments are passed.
        /// </summary>
        public string MakePDn()
        {
            return string.Format("None");
        }
        /// <summary>
        /// Public, static and not readonly, so any code can replace or change this array. The
        /// "admin" entry given to Meta is a separate array.
        /// </summary>
        public static string[] AccessPrivilege = new string[] { "admin"};

		/// <summary>
		/// Only DescrMeta and StatusMeta are built with AccessType.ReadWrite; every other property
		/// here is ReadOnly.
		/// </summary>
		public static readonly AciPropertyMeta CtrlrDnMeta = new AciPropertyMeta("CtrlrDn", "ctrlrDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295"  });
		public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,128}", new string[] {  }, new string[] { "0-4294967295"  });
		public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295"  });
		public static readonly AciPropertyMeta GuidMeta = new AciPropertyMeta("Guid", "guid", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 512, null, new string[] {  }, new string[] { "0-4294967295"  });
		public static readonly AciPropertyMeta IdMeta = new AciPropertyMeta("Id", "id", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295"  });
		public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" }, new string[] { "0-4294967295"  });
		public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { "0-4294967295"  });
		public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 128, "[a-zA-Z0-9_.:-]+", new string[] {  }, new string[] { "0-4294967295"  });
		public static readonly AciPropertyMeta OidMeta = new AciPropertyMeta("Oid", "oid", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 512, null, new string[] {  }, new string[] { "0-4294967295"  });
		public static readonly AciPropertyMeta ReplicaIdMeta = new AciPropertyMeta("ReplicaId", "replicaId", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "local", "undefined" }, new string[] { "0-3", "127-127"  });
		public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295"  });
		public static readonly AciPropertyMeta RunIdMeta = new AciPropertyMeta("RunId", "runId", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295"  });
		public static readonly AciPropertyMeta ShardIdMeta = new AciPropertyMeta("ShardId", "shardId", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "local", "undefined" }, new string[] { "0-32"  });
		public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {  }, new string[] { "0-4294967295"  });
		public static readonly AciPropertyMeta TrigDnMeta = new AciPropertyMeta("TrigDn", "trigDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295"  });
		public static readonly AciPropertyMeta TrigIdMeta = new AciPropertyMeta("TrigId", "trigId", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295"  });
		public static readonly AciPropertyMeta TrigTMeta = new AciPropertyMeta("TrigT", "trigT", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "fsm", "none", "task" }, new string[] { "0-4294967295"  });

		/// <summary>
		/// Combines the class names, the "admin" privilege and the seventeen property metas into
		/// one descriptor. There is no entry for childAction, which is written and read as XML but
		/// has no property meta.
		/// </summary>
		public static readonly AciMoMeta Meta = new AciMoMeta("VmmCtxt", "vmmCtxt", "ctxt", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {}, new string[] { "admin" }, new AciPropertyMeta[] { CtrlrDnMeta, DescrMeta, DnMeta, GuidMeta, IdMeta, LcOwnMeta, ModTsMeta, NameMeta, OidMeta, ReplicaIdMeta, RnMeta, RunIdMeta, ShardIdMeta, StatusMeta, TrigDnMeta, TrigIdMeta, TrigTMeta });
                
        private static Dictionary<string, int> propertyIndex = new Dictionary<string, int>() {
		};
	}
}
