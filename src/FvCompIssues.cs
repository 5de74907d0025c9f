/*
 * Holds one fvCompIssues record as string fields and moves it between XML and memory. LoadFromXml
 * copies recognised attributes into fields and keeps unknown ones in xtraProperty. It then builds
 * a child object through ClassFactory for each nested element and lets that child read its own
 * subtree. WriteXml reverses this: it emits the attributes only under the All option, then hands
 * the same option to the children. The static meta objects record each property's pattern, listed
 * constants and access type; in this class the fields are assigned only by LoadFromXml.
 */
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using System.Xml;
using System.Linq.Expressions;
namespace Calranex.Aci
{
    public class FvCompIssues : ManagedObject
    {
        public FvCompIssues()
        {
        }
        /// <summary>
        /// Links both ways: the parent is recorded on this object and this object is added to the
        /// parent's collection. A null pMo fails no later than the AddManagedObject call.
        /// </summary>
        public FvCompIssues(ManagedObject pMo)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
        /// <summary>
        /// Assigns rather than ORs, so dirtyMask0 ends as exactly 0xf, the low four bits, whatever
        /// it held before.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }
        #region Property Accessor
        /// <summary>
        /// The only getter that is protected internal; childAction has no entry in Meta's property
        /// list, yet WriteXml still emits it under All.
        /// </summary>
        protected internal string ChildAction
        {
            get
            {
                return childAction;
            }
        }
        public string ConfigQual
        {
            get
            {
                return configQual;
            }
        }
        public string ConfigSt
        {
            get
            {
                return configSt;
            }
        }
        public string Descr
        {
            get
            {
                return descr;
            }
        }
        public string EpgPKey
        {
            get
            {
                return epgPKey;
            }
        }
        public string LcOwn
        {
            get
            {
                return lcOwn;
            }
        }
        public string ModTs
        {
            get
            {
                return modTs;
            }
        }
        public string Name
        {
            get
            {
                return name;
            }
        }
        public string OwnerKey
        {
            get
            {
                return ownerKey;
            }
        }
        public string OwnerTag
        {
            get
            {
                return ownerTag;
            }
        }
        public string TemporaryError
        {
            get
            {
                return temporaryError;
            }
        }
        #endregion
        #region Add Child
        /// <summary>
        /// Appends to the same child list that LoadFromXml fills; unlike the parent constructor, it
        /// sets no parent link on mo.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            child.Add(mo);
        }
        #endregion
        #region Write XML
        /// <summary>
        /// Uses fvCompIssues as the element name; the overload below writes the same content under
        /// any name the caller gives.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option=WriteXmlOption.All)
        {
            WriteXml(w, "fvCompIssues", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option=WriteXmlOption.All)
        {
            // Under Dirty, a clean object writes nothing at all, and its children are skipped with
            // it.
            if (option == WriteXmlOption.Dirty && !IsDirty())
            {
                return;
            }
            w.WriteStartElement(localName);
            // Every attribute has the same All test, so under Dirty a dirty object yields a bare
            // element whose only content is what childWriteXml writes.
            if(WriteXmlOption.All == option)
            {
                w.WriteAttributeString("childAction", childAction);
            }
            if(WriteXmlOption.All == option)
            {
                w.WriteAttributeString("configQual", configQual);
            }
            if(WriteXmlOption.All == option)
            {
                w.WriteAttributeString("configSt", configSt);
            }
            if(WriteXmlOption.All == option)
            {
                w.WriteAttributeString("descr", descr);
            }
            if(WriteXmlOption.All == option)
            {
                w.WriteAttributeString("dn", dn);
            }
            if(WriteXmlOption.All == option)
            {
                w.WriteAttributeString("epgPKey", epgPKey);
            }
            if(WriteXmlOption.All == option)
            {
                w.WriteAttributeString("lcOwn", lcOwn);
            }
            if(WriteXmlOption.All == option)
            {
                w.WriteAttributeString("modTs", modTs);
            }
            if(WriteXmlOption.All == option)
            {
                w.WriteAttributeString("name", name);
            }
            if(WriteXmlOption.All == option)
            {
                w.WriteAttributeString("ownerKey", ownerKey);
            }
            if(WriteXmlOption.All == option)
            {
                w.WriteAttributeString("ownerTag", ownerTag);
            }
            if(WriteXmlOption.All == option)
            {
                // When rn is empty but dn is set, rn is taken from dn by deleting everything up to
                // and including the last slash. If dn has no slash, the whole dn is used.
                w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            }
            if(WriteXmlOption.All == option)
            {
                w.WriteAttributeString("status", status);
            }
            if(WriteXmlOption.All == option)
            {
                w.WriteAttributeString("temporaryError", temporaryError);
            }
            // Passes the caller's option unchanged to the children, after all attributes and
            // before the end tag, because XmlWriter needs attributes written before any child
            // content.
            childWriteXml(w, option);
            w.WriteEndElement();
        }
        #endregion //Write XML
        #region Load XML
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Read before the attribute walk: once the reader sits on an attribute node,
            // IsEmptyElement reports false, and an empty element has no end tag for the loop below
            // to stop at.
            bool isEmpty = r.IsEmptyElement;
            // The handle is set even when it is null, and the same handle is passed to every
            // child's LoadFromXml.
            SetHandle(Acihandle);
            while (r.MoveToNextAttribute())
            {
                try {
                    // Matching is exact and case-sensitive; a name that differs only in case falls
                    // to the default branch.
                    switch (r.Name)
                    {
                        case "childAction":
                            childAction = r.Value;
                        break;
                        case "configQual":
                            configQual = r.Value;
                        break;
                        case "configSt":
                            configSt = r.Value;
                        break;
                        case "descr":
                            descr = r.Value;
                        break;
                        case "dn":
                            dn = r.Value;
                        break;
                        case "epgPKey":
                            epgPKey = r.Value;
                        break;
                        case "lcOwn":
                            lcOwn = r.Value;
                        break;
                        case "modTs":
                            modTs = r.Value;
                        break;
                        case "name":
                            name = r.Value;
                        break;
                        case "ownerKey":
                            ownerKey = r.Value;
                        break;
                        case "ownerTag":
                            ownerTag = r.Value;
                        break;
                        // Uses dn as it stands at this moment, so the fallback sees the new dn
                        // only if the dn attribute came earlier. A slash inside square brackets is
                        // not a cut point: "a/b-[c/d]" gives "b-[c/d]". An empty rn with an empty
                        // dn stays empty.
                        case "rn":
                            rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                        break;
                        case "status":
                            status = r.Value;
                        break;
                        case "temporaryError":
                            temporaryError = r.Value;
                        break;
                    default:
                        {
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                        } break;
                    }
                }
                catch (Exception ex)
                {
                    // Any exception in the switch, from a known or unknown attribute, ends here.
                    // The value is stored in xtraProperty by indexer and the walk goes on, so a
                    // known attribute whose assignment throws lands in xtraProperty instead of its
                    // field.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // An empty element has no children and no end tag. Returning here leaves the reader on
            // the element or its last attribute for the caller to advance.
            if (isEmpty)
            {
                return;
            }
            // Each nested element becomes a child whose LoadFromXml consumes its own subtree, so
            // the first EndElement seen here is this element's own.
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement)
                {
                    return;
                }
                // Text, whitespace and comments between child elements are passed over.
                if (r.NodeType != XmlNodeType.Element)
                {
                    continue;
                }
                AciBase acb = ClassFactory.CreateObject(r.Name);
                // The child is added before it loads, so it stays in the list even if its own load
                // throws.
                child.Add(acb);
                acb.LoadFromXml(r, Acihandle);
            }
        }
        #endregion //Load XML
        #region Write MO as Aci Formatted Command
 
        /// <summary>
        /// Returns the literal "None"; no field feeds it.
        /// </summary>
        public string MakePDn()
        {
            return string.Format("{0}", 
				@"None"
            );
        }
        #endregion //Write MO as Aci Formatted Command

        /// <summary>
        /// Holds the same single privilege that Meta lists below.
        /// </summary>
        public static string[] AccessPrivilege = new string[] { "admin" };
        #region Meta Information
        /// <summary>
        /// Allows zero to three comma-separated values from defaultValue, not-applicable and
        /// insufficient-resources, so an empty string also fits; "not-applicable,defaultValue"
        /// matches as one group plus a final value.
        /// </summary>
        public static readonly AciPropertyMeta ConfigQualMeta = new AciPropertyMeta("ConfigQual", "configQual", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "((defaultValue|not-applicable|insufficient-resources),){0,2}(defaultValue|not-applicable|insufficient-resources){0,1}", new string[] {  }, new string[] { "0-4294967295",  }
        );
        public static readonly AciPropertyMeta ConfigStMeta = new AciPropertyMeta("ConfigSt", "configSt", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "applied", "applying", "defaultValue", "failed-to-apply", "not-applied", "temp-failed-to-apply",  }, new string[] { "0-4294967295",  }
        );
        /// <summary>
        /// Up to 128 characters from letters, digits, space and the listed punctuation. It is
        /// marked ReadWrite, although the class offers only a getter.
        /// </summary>
        public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,128}", new string[] {  }, new string[] { "0-4294967295",  }
        );
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295",  }
        );
        public static readonly AciPropertyMeta EpgPKeyMeta = new AciPropertyMeta("EpgPKey", "epgPKey", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295",  }
        );
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf",  }, new string[] { "0-4294967295",  }
        );
        /// <summary>
        /// Timestamp shape YYYY-MM-DDThh:mm:ss with an optional three-digit fraction and an
        /// optional +hh:mm offset; only a plus sign is allowed in the offset. defaultValue and
        /// never are the listed constants.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never",  }, new string[] { "0-4294967295",  }
        );
        /// <summary>
        /// Up to 64 characters drawn only from letters, digits, hyphen, dot, colon and underscore.
        /// </summary>
        public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "[\\-\\.:_a-zA-Z0-9]{0,64}", new string[] {  }, new string[] { "0-4294967295",  }
        );
        public static readonly AciPropertyMeta OwnerKeyMeta = new AciPropertyMeta("OwnerKey", "ownerKey", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,128}", new string[] {  }, new string[] { "0-4294967295",  }
        );
        public static readonly AciPropertyMeta OwnerTagMeta = new AciPropertyMeta("OwnerTag", "ownerTag", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,64}", new string[] {  }, new string[] { "0-4294967295",  }
        );
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295",  }
        );
        /// <summary>
        /// Up to three comma-separated values of created, modified and deleted, as in
        /// "created,modified"; an empty string also fits.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {  }, new string[] { "0-4294967295",  }
        );
        public static readonly AciPropertyMeta TemporaryErrorMeta = new AciPropertyMeta("TemporaryError", "temporaryError", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "false", "no", "true", "yes",  }, new string[] { "0-4294967295",  }
        );

        #endregion
        #region MoMeta
        /// <summary>
        /// Gathers the 13 property metas, which leave out childAction. The class-name list holds
        /// FaultDelegate, and the access privilege matches AccessPrivilege.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("FvCompIssues", "fvCompIssues", "compissues", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] { "FaultDelegate", }, new string[] { "admin", }, new AciPropertyMeta[] {
				ConfigQualMeta,
				ConfigStMeta,
				DescrMeta,
				DnMeta,
				EpgPKeyMeta,
				LcOwnMeta,
				ModTsMeta,
				NameMeta,
				OwnerKeyMeta,
				OwnerTagMeta,
				RnMeta,
				StatusMeta,
				TemporaryErrorMeta,
            }
        );
        #endregion //MoMeta
        
        #region Fields
        /// <summary>
        /// MarkDirty stores this value whole; 0xf sets the low four bits.
        /// </summary>
        const uint FLD_MASK0 = 0xf;
        static Dictionary<string, int> propMap;
        #endregion
        #region Fields assignment
        /// <summary>
        /// These fields are assigned only by LoadFromXml; dn, rn and status are not declared here
        /// and come from the base type.
        /// </summary>
        string childAction;
		string configQual;
		string configSt;
		string descr;
		string epgPKey;
		string lcOwn;
		string modTs;
		string name;
		string ownerKey;
		string ownerTag;
		string temporaryError;
 

        #endregion

    }
}
