/*
 * Represents one fvConfigState record: childAction, configSt, lcOwn and modTs fields of its own on
 * top of the inherited dn, rn and status. Parsing walks the attributes into fields or
 * xtraProperty. It then turns each nested element into a child through ClassFactory and lets that
 * child read itself. Writing emits the attributes under All and then the children with the same
 * option. Its Meta lists five class names, FvCompIssues among them.
 */
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using System.Xml;
using System.Linq.Expressions;
namespace Calranex.Aci
{
    public class FvConfigState : ManagedObject
    {
        public FvConfigState()
        {
        }
        /// <summary>
        /// Sets the parent on this object and then adds this object to the parent, so a null pMo
        /// fails no later than the second call.
        /// </summary>
        public FvConfigState(ManagedObject pMo)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
        /// <summary>
        /// Overwrites dirtyMask0 with 0xf instead of adding bits to it.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }
        #region Property Accessor
        protected internal string ChildAction
        {
            get
            {
                return childAction;
            }
        }
        /// <summary>
        /// Filled only from XML; ConfigStMeta below lists its constants, such as applied and
        /// failed-to-apply.
        /// </summary>
        public string ConfigSt
        {
            get
            {
                return configSt;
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
        #endregion
        #region Add Child
        public void AddChild(ManagedObject mo)
        {
            child.Add(mo);
        }
        #endregion
        #region Write XML
        public override void WriteXml(XmlWriter w, WriteXmlOption option=WriteXmlOption.All)
        {
            WriteXml(w, "fvConfigState", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option=WriteXmlOption.All)
        {
            // Under Dirty, a clean object writes neither itself nor its children.
            if (option == WriteXmlOption.Dirty && !IsDirty())
            {
                return;
            }
            w.WriteStartElement(localName);
            // All is the only option that writes attributes, so Dirty on a dirty object gives an
            // empty element around the children.
            if(WriteXmlOption.All == option)
            {
                w.WriteAttributeString("childAction", childAction);
            }
            if(WriteXmlOption.All == option)
            {
                w.WriteAttributeString("configSt", configSt);
            }
            if(WriteXmlOption.All == option)
            {
                w.WriteAttributeString("dn", dn);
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
                // Falls back to the last dn segment when rn is empty. The match removes
                // everything through the final slash, so "p/q/conft" gives "conft".
                w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            }
            if(WriteXmlOption.All == option)
            {
                w.WriteAttributeString("status", status);
            }
            // Children receive the same option, after every attribute has been written.
            childWriteXml(w, option);
            w.WriteEndElement();
        }
        #endregion //Write XML
        #region Load XML
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Taken before MoveToNextAttribute moves the reader, since IsEmptyElement is false on
            // an attribute node and an empty element has no end tag to wait for.
            bool isEmpty = r.IsEmptyElement;
            // Null is accepted through the default value and handed unchanged to every child.
            SetHandle(Acihandle);
            while (r.MoveToNextAttribute())
            {
                try {
                    switch (r.Name)
                    {
                        case "childAction":
                            childAction = r.Value;
                        break;
                        case "configSt":
                            configSt = r.Value;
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
                            // Depends on dn already holding a value when rn arrives. With
                            // "tn/[a/b]" and an empty rn, the brackets protect the inner slash and
                            // rn becomes "[a/b]".
                            rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                        break;
                        case "status":
                            status = r.Value;
                        break;
                    default:
                        {
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                        } break;
                    }
                }
                catch (Exception ex)
                {
                    // A failed assignment or Add is caught, and the value goes into xtraProperty
                    // by indexer so parsing continues with the next attribute.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // No children and no end tag exist on an empty element, so reading further would
            // consume the caller's nodes.
            if (isEmpty)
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
                // The element name alone picks the class to build; the object is added to the list
                // before it parses its subtree.
                AciBase acb = ClassFactory.CreateObject(r.Name);
                child.Add(acb);
                acb.LoadFromXml(r, Acihandle);
            }
        }
        #endregion //Load XML
        #region Write MO as Aci Formatted Command
 
        /// <summary>
        /// Returns the literal "None" and reads no field.
        /// </summary>
        public string MakePDn()
        {
            return string.Format("{0}", 
				@"None"
            );
        }
        #endregion //Write MO as Aci Formatted Command

        public static string[] AccessPrivilege = new string[] { "admin" };
        #region Meta Information
        /// <summary>
        /// Lists six constants for configSt: applied, applying, defaultValue, failed-to-apply,
        /// not-applied and temp-failed-to-apply.
        /// </summary>
        public static readonly AciPropertyMeta ConfigStMeta = new AciPropertyMeta("ConfigSt", "configSt", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "applied", "applying", "defaultValue", "failed-to-apply", "not-applied", "temp-failed-to-apply",  }, new string[] { "0-4294967295",  }
        );
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295",  }
        );
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf",  }, new string[] { "0-4294967295",  }
        );
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never",  }, new string[] { "0-4294967295",  }
        );
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295",  }
        );
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {  }, new string[] { "0-4294967295",  }
        );

        #endregion
        #region MoMeta
        /// <summary>
        /// Gathers six property metas, again without childAction, and lists FaultCounts,
        /// FvCompIssues, FvNwIssues, FvStorageIssues and HealthInst as class names.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("FvConfigState", "fvConfigState", "conft", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] { "FaultCounts", "FvCompIssues", "FvNwIssues", "FvStorageIssues", "HealthInst", }, new string[] { "admin", }, new AciPropertyMeta[] {
				ConfigStMeta,
				DnMeta,
				LcOwnMeta,
				ModTsMeta,
				RnMeta,
				StatusMeta,
            }
        );
        #endregion //MoMeta
        
        #region Fields
        /// <summary>
        /// MarkDirty assigns this value whole.
        /// </summary>
        const uint FLD_MASK0 = 0xf;
        static Dictionary<string, int> propMap;
        #endregion
        #region Fields assignment
        /// <summary>
        /// Assigned only by LoadFromXml; dn, rn and status live in the base type.
        /// </summary>
        string childAction;
		string configSt;
		string lcOwn;
		string modTs;
 

        #endregion

    }
}
