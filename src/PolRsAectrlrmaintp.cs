/*
 * Represents one relation object that is read from and written back to a polRsAectrlrmaintp XML
 * element. Its target (tDn, tCl, tType) and resolution state are string fields that only this
 * class's own code assigns. LoadFromXml fills those fields from the element's attributes, keeps
 * unknown attributes in xtraProperty, and builds each nested element through ClassFactory before
 * recursing into it. WriteXml writes the same fields back out as attributes and then lets
 * childWriteXml emit the children. The META region lists each attribute's allowed values, the rn
 * prefix and the required privilege.
 */
using System;
using System.Xml;
using System.Text.RegularExpressions;

namespace Calranex.Aci
{
    /// <summary>
    /// The fields have no setters in this class. Outside code can set them only by loading XML into
    /// the object.
    /// </summary>
    public class PolRsAectrlrmaintp : ManagedObject
    {
        /// <summary>
        /// childAction is loaded and written like the other fields. It has only a protected
        /// internal getter and no entry in the Meta property list.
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

        public PolRsAectrlrmaintp()
        {
        }

        /// <summary>
        /// Links both ways: first pMo is recorded as the parent, then this object is added to pMo.
        /// A null pMo fails no later than the AddManagedObject call.
        /// </summary>
        public PolRsAectrlrmaintp(ManagedObject pMo)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Replaces dirtyMask0 with the low four bits (0xf) instead of OR-ing them in. WriteXml
        /// with the Dirty option consults IsDirty before it writes anything.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }

        protected internal string ChildAction
        {
            get {
                return childAction;
            }
        }
        public string ForceResolve
        {
            get {
                return forceResolve;
            }
        }
        public string LcOwn
        {
            get {
                return lcOwn;
            }
        }
        public string ModTs
        {
            get {
                return modTs;
            }
        }
        public string RType
        {
            get {
                return rType;
            }
        }
        public string State
        {
            get {
                return state;
            }
        }
        public string StateQual
        {
            get {
                return stateQual;
            }
        }
        public string TCl
        {
            get {
                return tCl;
            }
        }
        public string TDn
        {
            get {
                return tDn;
            }
        }
        public string TType
        {
            get {
                return tType;
            }
        }


        /// <summary>
        /// Appends with no parent link and no duplicate check. An argument that is not an AciBase
        /// throws InvalidCastException at the cast.
        /// </summary>
        public void AddChild(ManagedObject mo) 
        {
            this.child.Add((AciBase)mo);
        }

        /// <summary>
        /// Supplies this class's own element name. The overload below accepts any name, for callers
        /// that write this object under a different tag.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "polRsAectrlrmaintp", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // With Dirty, a clean object writes nothing, not even its children. Every attribute
            // below is guarded by option == All, so any other option writes a bare element plus
            // whatever childWriteXml emits.
            if (((option == WriteXmlOption.Dirty) && (!this.IsDirty())))
            {
                return;
            }

            w.WriteStartElement(localName);

            if (option == WriteXmlOption.All)
            {
                // Attributes are written in a fixed alphabetical order. A null field still
                // produces the attribute, with an empty value.
                w.WriteAttributeString("childAction", this.childAction);
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("dn", this.dn);
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("forceResolve", this.forceResolve);
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("lcOwn", this.lcOwn);
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("modTs", this.modTs);
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("rType", this.rType);
            }

            if (option == WriteXmlOption.All)
            {
                // A missing rn is rebuilt from the last dn segment. The pattern strips
                // everything through the final slash, so "uni/x/rsaectrlrmaintp" gives
                // "rsaectrlrmaintp". A dn without a slash is used whole.
                w.WriteAttributeString("rn", ((string.IsNullOrEmpty(this.rn) && (!string.IsNullOrEmpty(this.dn)))
                                 ? Regex.Replace(this.dn,@"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/","")
                                 : this.rn));
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("state", this.state);
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("stateQual", this.stateQual);
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("status", this.status);
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("tCl", this.tCl);
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("tDn", this.tDn);
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("tType", this.tType);
            }

            // Children come after all attributes because an XmlWriter cannot add attributes once
            // child content has started. The same option is passed down so each child makes its
            // own dirty check.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // This must be read before MoveToNextAttribute, because IsEmptyElement is false once
            // the reader sits on an attribute. Without it, an empty element would let the Read
            // loop below consume the siblings that follow it.
            bool isEmptyElt = r.IsEmptyElement;
            // The handle is set before parsing and passed to every child, so the whole loaded
            // subtree shares it.
            SetHandle(Acihandle);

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
                        case "forceResolve":
                            this.forceResolve = r.Value;
                            break;
                        case "lcOwn":
                            this.lcOwn = r.Value;
                            break;
                        case "modTs":
                            this.modTs = r.Value;
                            break;
                        case "rType":
                            this.rType = r.Value;
                            break;
                        case "rn":
                            // rn is rebuilt only if dn appeared earlier in the attribute list; if
                            // rn comes first, an empty rn stays empty. Brackets are tracked, so
                            // "uni/tn-[a/b]/rsx" gives "rsx": the slash inside [a/b] is skipped
                            // because the bracket depth there is one, not zero.
                            this.rn = ((string.IsNullOrEmpty(r.Value) && (!string.IsNullOrEmpty(this.dn)))
                                             ? Regex.Replace(this.dn,@"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/","")
                                             : r.Value);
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

                        default:
                            // Unrecognised attributes are not dropped. They are kept under a key
                            // produced by Utils.FirstCharUpper.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name),r.Value);
                            break;
                    }
                }
				catch(Exception)
				{
					// If anything in the switch throws, such as a failing Add, the value is stored
					// through the indexer instead. A later attribute then overwrites the stored
					// value rather than aborting the load.
					xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
				}
			}

			if (isEmptyElt)
			{
				return;
			}
			// Reads up to this element's closing tag. Each child's LoadFromXml consumes its own
			// subtree, so the first EndElement seen here belongs to this element.
			while (r.Read())
			{
				if (r.NodeType == XmlNodeType.EndElement)
				{
					return;
				}
				if (r.NodeType != XmlNodeType.Element)
				{
					// Text, whitespace and comment nodes between children are passed over.
					continue;
				}

				// The child's type comes from the element name, and the cast throws if the factory
				// returns a non-AciBase. The child is added to the list before it is loaded, so it
				// stays there even if its own load throws.
				AciBase child = (AciBase)ClassFactory.CreateObject(r.Name);
				this.child.Add(child);
				child.LoadFromXml(r, Acihandle);
			}
		}

        /// <summary>
        /// Returns "relnholder" whatever this object's dn is. With no format arguments and no
        /// braces, String.Format returns the text unchanged.
        /// </summary>
        public string MakePDn()
        {
            return String.Format("relnholder");
            
        }
        #region META

        public static string[] AccessPrivilege = new string[]
        {
            "admin",
        };

        /// <summary>
        /// Four set bits, all of which MarkDirty copies into dirtyMask0.
        /// </summary>
        private const uint FLD_MASK0 = (uint)0x0000000f;

        /// <summary>
        /// dn passes 0 and 256 where most properties pass null, plus the range "0-4294967295". That
        /// range spans the full unsigned 32-bit span, since 4294967295 is 2^32 - 1.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]
        {
        },
            new string[]
        {
            "0-4294967295"
        });
        /// <summary>
        /// The value lists are kept sorted, with "defaultValue" among the entries. LoadFromXml
        /// never checks a loaded value against them, so any string is stored as is.
        /// </summary>
        public static readonly AciPropertyMeta ForceResolveMeta = new AciPropertyMeta("ForceResolve", "forceResolve", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]
        {
            "defaultValue", "false", "no", "true", "yes"
        },
            new string[]
        {
            "0-4294967295"
        });
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]
        {
            "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"
        },
            new string[]
        {
            "0-4294967295"
        });
        /// <summary>
        /// The pattern accepts year-month-day, then T and hours:minutes:seconds, with an optional
        /// three-digit fraction. It also accepts an optional offset, written only with '+'. For
        /// example, 23:59:59.123+05:30 fits the time part, while hour 24 or month 13 does not.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]
        {
            "defaultValue", "never"
        },
            new string[]
        {
            "0-4294967295"
        });
        public static readonly AciPropertyMeta RTypeMeta = new AciPropertyMeta("RType", "rType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]
        {
            "defaultValue", "local", "mo", "service"
        },
            new string[]
        {
            "0-4294967295"
        });
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]
        {
        },
            new string[]
        {
            "0-4294967295"
        });
        public static readonly AciPropertyMeta StateMeta = new AciPropertyMeta("State", "state", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]
        {
            "defaultValue", "formed", "invalid-target", "missing-target", "unformed"
        },
            new string[]
        {
            "0-4294967295"
        });
        public static readonly AciPropertyMeta StateQualMeta = new AciPropertyMeta("StateQual", "stateQual", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]
        {
            "default-target", "defaultValue", "mismatch-target", "none"
        },
            new string[]
        {
            "0-4294967295"
        });
        /// <summary>
        /// Status and TDn are the only ReadWrite entries here. The status pattern joins up to three
        /// of created, modified and deleted with commas, as in "created,modified".
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[]
        {
        },
            new string[]
        {
            "0-4294967295"
        });
        /// <summary>
        /// Lists maintCtrlrMaintP as the target class value, next to unspecified and defaultValue.
        /// </summary>
        public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]
        {
            "defaultValue", "maintCtrlrMaintP", "unspecified"
        },
            new string[]
        {
            "0-4294967295"
        });
        /// <summary>
        /// TDn is marked ReadWrite, yet this class exposes only a getter for it.
        /// </summary>
        public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, 0, 256, null, new string[]
        {
        },
            new string[]
        {
            "0-4294967295"
        });
        public static readonly AciPropertyMeta TTypeMeta = new AciPropertyMeta("TType", "tType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]
        {
            "all", "defaultValue", "mo", "name"
        },
            new string[]
        {
            "0-4294967295"
        });

        /// <summary>
        /// Gives the class name, the XML element name and the rn prefix rsaectrlrmaintp, with
        /// OutputOnly access and the admin privilege. Its twelve properties match the attributes
        /// WriteXml emits, except childAction.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("PolRsAectrlrmaintp", "polRsAectrlrmaintp", "rsaectrlrmaintp", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[]
        {
        },
            new string[]
        {
            "admin"
        },
            new AciPropertyMeta[]
        {
            DnMeta,
            ForceResolveMeta,
            LcOwnMeta,
            ModTsMeta,
            RTypeMeta,
            RnMeta,
            StateMeta,
            StateQualMeta,
            StatusMeta,
            TClMeta,
            TDnMeta,
            TTypeMeta,
        });
        #endregion 
    }
}
