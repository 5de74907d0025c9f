/*
 * Models a relation object that maps to the polRsBootmgrcatfirmwarep XML element. It holds target
 * details (tDn, tCl, tType) and resolution state as strings that only this class's own code
 * assigns. LoadFromXml copies attributes into those fields, stores unknown ones in xtraProperty,
 * then creates each nested element through ClassFactory and loads it recursively. WriteXml emits
 * the fields as attributes and then hands the children to childWriteXml. The META region describes
 * each attribute's permitted values along with the class's rn prefix and privilege.
 */
using System;
using System.Xml;
using System.Text.RegularExpressions;

namespace Calranex.Aci
{
    /// <summary>
    /// Everything beyond the constructors is read-only from outside. The properties have getters
    /// only, and the fields change only through LoadFromXml.
    /// </summary>
    public class PolRsBootmgrcatfirmwarep : ManagedObject
    {
        /// <summary>
        /// childAction has just a protected internal getter and is absent from the Meta property
        /// list, though it is still read and written as XML.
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

        public PolRsBootmgrcatfirmwarep()
        {
        }

        /// <summary>
        /// Records pMo as parent and then registers this object with it, so the link runs in both
        /// directions. A null pMo fails by the AddManagedObject call at the latest.
        /// </summary>
        public PolRsBootmgrcatfirmwarep(ManagedObject pMo)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Overwrites dirtyMask0 with 0xf, the four low bits, instead of combining with earlier
        /// bits. WriteXml's Dirty mode checks IsDirty first.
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
        /// Adds the child with no parent link and no duplicate check. A ManagedObject that is not
        /// an AciBase throws InvalidCastException.
        /// </summary>
        public void AddChild(ManagedObject mo) 
        {
            this.child.Add((AciBase)mo);
        }

        /// <summary>
        /// Provides the default element name. The other overload lets a caller write the object
        /// under another tag.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "polRsBootmgrcatfirmwarep", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // Under Dirty, an object that IsDirty reports clean produces no output at all,
            // children included. Since each attribute needs option == All, any other option yields
            // an element with no attributes, followed by child output.
            if (((option == WriteXmlOption.Dirty) && (!this.IsDirty())))
            {
                return;
            }

            w.WriteStartElement(localName);

            // The attribute order is fixed and alphabetical. A field that is null still writes its
            // attribute, with an empty value.
            if (option == WriteXmlOption.All)
            {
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
                // The rn is rebuilt from dn only when rn is empty and dn is not. Slashes inside
                // brackets are ignored, so "a/[x/y]/rsq" becomes "rsq".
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

            // Attributes must all be written before any child content. Passing the option down
            // lets each child apply its own dirty test.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // This is saved first because, after MoveToNextAttribute, the reader is on an
            // attribute and IsEmptyElement is false. Skipping it would make the loop below read
            // past the end of an empty element into its siblings.
            bool isEmptyElt = r.IsEmptyElement;
            // The same handle goes to every child below, so the whole subtree shares it.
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
                            // The rn can only be derived from a dn that was read earlier in
                            // attribute order; if rn precedes dn, an empty rn is kept. With dn
                            // "p/q/rsbootmgrcatfirmwarep", an empty rn becomes
                            // "rsbootmgrcatfirmwarep".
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
                            // Attributes this class does not know are kept, under a key from
                            // Utils.FirstCharUpper.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name),r.Value);
                            break;
                    }
                }
				catch(Exception)
				{
					// A throw in the switch, such as a failing Add, falls back to indexer
					// assignment. A later attribute therefore replaces an earlier one and the load
					// continues.
					xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
				}
			}

			if (isEmptyElt)
			{
				return;
			}
			// Stops at this element's own end tag. Each child's LoadFromXml reads its own subtree,
			// so the next EndElement reached here closes this element.
			while (r.Read())
			{
				if (r.NodeType == XmlNodeType.EndElement)
				{
					return;
				}
				if (r.NodeType != XmlNodeType.Element)
				{
					// Nodes that are not elements, such as text, whitespace and comments, are
					// ignored.
					continue;
				}

				// The factory picks the child's type from the element name, and the cast throws if
				// the result is not an AciBase. The child is added first, so it remains in the
				// list even if its load fails.
				AciBase child = (AciBase)ClassFactory.CreateObject(r.Name);
				this.child.Add(child);
				child.LoadFromXml(r, Acihandle);
			}
		}

        /// <summary>
        /// Always returns "relnholder", independent of dn. String.Format with no arguments and no
        /// braces returns the text as given.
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
        /// MarkDirty copies all four of these bits into dirtyMask0.
        /// </summary>
        private const uint FLD_MASK0 = (uint)0x0000000f;

        /// <summary>
        /// dn and rn pass 0 and 256 where the enumerated properties pass null. "0-4294967295"
        /// covers 0 up to 2^32 - 1.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]
        {
        },
            new string[]
        {
            "0-4294967295"
        });
        /// <summary>
        /// The value lists are sorted and include "defaultValue". Nothing in LoadFromXml checks an
        /// attribute against them.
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
        /// The pattern matches year-month-day, T, then a 24-hour time with an optional .fff
        /// fraction and an optional '+hh:mm' offset. A time like 08:30:00+01:00 fits, while month
        /// 00 or minute 60 do not.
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
        /// Only Status and TDn are ReadWrite here. The status pattern allows up to three of
        /// created, modified and deleted, comma-joined, as in "modified,deleted".
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[]
        {
        },
            new string[]
        {
            "0-4294967295"
        });
        /// <summary>
        /// Names firmwareCatFwP as the target class value, beside unspecified and defaultValue.
        /// </summary>
        public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]
        {
            "defaultValue", "firmwareCatFwP", "unspecified"
        },
            new string[]
        {
            "0-4294967295"
        });
        /// <summary>
        /// TDn is ReadWrite in the metadata, but this class gives it only a getter.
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
        /// Pairs the class name with the element polRsBootmgrcatfirmwarep and the rn prefix
        /// rsbootmgrcatfirmwarep, with OutputOnly access and the admin privilege. Its twelve
        /// properties cover the written attributes except childAction.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("PolRsBootmgrcatfirmwarep", "polRsBootmgrcatfirmwarep", "rsbootmgrcatfirmwarep", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[]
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
