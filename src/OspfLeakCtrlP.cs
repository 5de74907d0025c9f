/*
 * Holds one output-only object whose relative name is always leakctrl. Its control, duration, max,
 * retries and threshold values are kept as raw strings. Static metadata records each attribute's
 * allowed range or the word defaultValue. LoadFromXml copies element attributes into the private
 * fields without conversion, then builds child objects through ClassFactory until the element's
 * end tag. WriteXml writes the same attributes and then hands the children to childWriteXml. Only
 * getters are public, so loading from XML is the only way shown to set values. dn, rn, status,
 * child, xtraProperty and the dirty mask come from ManagedObject.
 */
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using System.Xml;
using System.ComponentModel.DataAnnotations;
namespace Calranex.Aci
{
    /// <summary>
    /// Unlike classes whose rn depends on naming properties, this type's rn template has no
    /// placeholders, so no field feeds its name.
    /// </summary>
    public class OspfLeakCtrlP:ManagedObject 
    {
        private string childAction;
        /// <summary>
        /// Raw comma-separated flag text. CtrlMeta's pattern allows up to three of defaultValue,
        /// warn and withdraw, e.g. warn,withdraw, but nothing here checks it.
        /// </summary>
        private string ctrl;
        private string descr;
        /// <summary>
        /// Kept as text, so both defaultValue and digits pass through load and write untouched; the
        /// 60-600 range exists only in DurationMeta.
        /// </summary>
        private string duration;
        private string lcOwn;
        /// <summary>
        /// Text, not a number; MaxMeta gives 1-65535 or defaultValue. A value such as abc is stored
        /// without error.
        /// </summary>
        private string max;
        private string modTs;
        private string name;
        /// <summary>
        /// Text whose metadata range is 1-12 or defaultValue; loading does not parse or clamp it.
        /// </summary>
        private string retries;
        /// <summary>
        /// Text whose metadata range is 1-100 or defaultValue; like the other numeric-looking
        /// fields, it is never converted.
        /// </summary>
        private string thresh;
        /// <summary>
        /// Low four bits set (0x0F); MarkDirty copies this whole value into dirtyMask0 instead of
        /// adding bits to it.
        /// </summary>
        private const uint FLD_MASK0 = 0x0F;
        private static Dictionary<string, int> propertyIndex;
		        
		/// <summary>
		/// Leaves every field null, with no parent, until LoadFromXml runs.
		/// </summary>
		public OspfLeakCtrlP()
        {
		}
			
		/// <summary>
		/// Links both ways: the parent is stored here first, then the parent registers this object.
		/// A null pMo throws on the second call after the first has already run.
		/// </summary>
		public OspfLeakCtrlP(ManagedObject pMo)
		{
			SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
		}
		
        /// <summary>
        /// Overwrites dirtyMask0, so after this call the mask holds exactly FLD_MASK0 regardless of
        /// earlier bits.
        /// </summary>
        public override void MarkDirty()
        {
			dirtyMask0 = FLD_MASK0;
        }
        /// <summary>
        /// Access: ReadOnly, Config: Unknown
        /// The access prvilege that are required to init this Mo.
        /// </summary>
		public static string[] AccessPrivilege = {"access-protocol-l3", "admin", "fabric-connectivity-l3", "fabric-protocol-l3", "tenant-connectivity-l3", "tenant-ext-connectivity-l3", "tenant-ext-protocol-l3", "tenant-protocol-l3",};
		        /// <summary>
        /// Access: ReadOnly, Config: Unknown
        /// Default: None,
        /// Range: 0-4294967295
        /// Regex: ((defaultValue|warn|withdraw),){0,2}(defaultValue|warn|withdraw){0,1}
        /// </summary>
		public static readonly AciPropertyMeta CtrlMeta = new AciPropertyMeta("Ctrl", "ctrl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|warn|withdraw),){0,2}(defaultValue|warn|withdraw){0,1}", new string[] { },
                                                                           new string[] {"0-4294967295",
                                                                                         });
        /// <summary>
        /// Access: ReadWrite, Config: Unknown
        /// Default: None,
        /// Range: 0-4294967295
        /// Regex: [ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}
        /// </summary>
		public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[] { },
                                                                           new string[] {"0-4294967295",
                                                                                         });
        /// <summary>
        /// Access: ReadOnly, Config: Unknown
        /// Default: 0,
        /// Range: 0-256
        /// </summary>
		public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { },
                                                                           new string[] {"0-4294967295",
                                                                                         });
        /// <summary>
        /// Access: ReadOnly, Config: Unknown
        /// Range: 60-600
        /// </summary>
		public static readonly AciPropertyMeta DurationMeta = new AciPropertyMeta("Duration", "duration", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue",},
                                                                           new string[] {"60-600",
                                                                                         });
        /// <summary>
        /// Access: ReadOnly, Config: Unknown
        /// Default: None,
        /// Values:
        /// defaultValue
        /// implicit
        /// local
        /// policy
        /// replica
        /// resolveOnBehalf
        /// </summary>
		public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf",},
                                                                           new string[] {"0-4294967295",
                                                                                         });
        /// <summary>
        /// Access: ReadOnly, Config: Unknown
        /// Default: None,
        /// Range: 1-65535
        /// </summary>
		public static readonly AciPropertyMeta MaxMeta = new AciPropertyMeta("Max", "max", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue",},
                                                                           new string[] {"1-65535",
                                                                                         });
        /// <summary>
        /// Access: ReadOnly, Config: Unknown
        /// Default: None,
        /// Range: defaultValue, never
        /// Regex: ([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?
        /// </summary>
		public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never",},
                                                                           new string[] {"0-4294967295",
                                                                                         });
        /// <summary>
        /// Access: ReadWrite, Config: Unknown
        /// Default: None,
        /// Range: 0-4294967295
        /// Regex: [\-\.:_a-zA-Z0-9]{0,64}
        /// </summary>
		public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[\-\.:_a-zA-Z0-9]{0,64}", new string[] { },
                                                                           new string[] {"0-4294967295",
                                                                                         });
        /// <summary>
        /// Access: ReadOnly, Config: Unknown
        /// Default: None,
        /// Range: 1-12
        /// </summary>
		public static readonly AciPropertyMeta RetriesMeta = new AciPropertyMeta("Retries", "retries", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue",},
                                                                           new string[] {"1-12",
                                                                                         });
        /// <summary>
        /// Access: ReadOnly, Config: Unknown
        /// Default: 0,
        /// Range: 0-256
        /// </summary>
		public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { },
                                                                           new string[] {"0-4294967295",
                                                                                         });
        /// <summary>
        /// Access: ReadWrite, Config: Unknown
        /// Default: None,
        /// Range: 0-4294967295
        /// Regex: ((created|modified|deleted),){0,2}(created|modified|deleted){0,1}
        /// </summary>
		public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] { },
                                                                           new string[] {"0-4294967295",
                                                                                         });
        /// <summary>
        /// Access: ReadOnly, Config: Unknown
        /// Range: 1-100
        /// </summary>
		public static readonly AciPropertyMeta ThreshMeta = new AciPropertyMeta("Thresh", "thresh", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue",},
                                                                           new string[] {"1-100",
                                                                                         });
        /// <summary>
        /// Binds the class name and XML tag ospfLeakCtrlP to the fixed rn leakctrl and twelve
        /// property metas. None of those metas has Naming access, which matches the template's lack
        /// of placeholders.
        /// </summary>
        public new static readonly AciMoMeta Meta = new AciMoMeta("OspfLeakCtrlP", "ospfLeakCtrlP", "leakctrl", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] { }, new string[] {"access-protocol-l3", "admin", "fabric-connectivity-l3", "fabric-protocol-l3", "tenant-connectivity-l3", "tenant-ext-connectivity-l3", "tenant-ext-protocol-l3", "tenant-protocol-l3",},
                                                                new AciPropertyMeta[] {CtrlMeta, DescrMeta, DnMeta, DurationMeta, LcOwnMeta, MaxMeta, ModTsMeta, NameMeta, RetriesMeta, RnMeta, StatusMeta, ThreshMeta, });
        /// <summary>
        /// Visible only to derived types and this assembly, unlike the public getters.
        /// </summary>
        protected internal string ChildAction
        {
            get
            {
                return this.childAction;
            }
        }
        public string Ctrl
        {
            get
            {
                return this.ctrl;
            }
        }
        public string Descr
        {
            get
            {
                return this.descr;
            }
        }
        /// <summary>
        /// Returns the stored text, e.g. "defaultValue" or "120", or null if the attribute was
        /// absent.
        /// </summary>
        public string Duration
        {
            get
            {
                return this.duration;
            }
        }
        public string LcOwn
        {
            get
            {
                return this.lcOwn;
            }
        }
        public string Max
        {
            get
            {
                return this.max;
            }
        }
        public string ModTs
        {
            get
            {
                return this.modTs;
            }
        }
        public string Name
        {
            get
            {
                return this.name;
            }
        }
        public string Retries
        {
            get
            {
                return this.retries;
            }
        }
        public string Thresh
        {
            get
            {
                return this.thresh;
            }
        }
        /// <summary>
        /// Appends to the same child list LoadFromXml fills; no duplicate or type check is made.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            child.Add(mo);
        }
        /// <summary>
        /// Writes the xml that represents the Mo to a writer.
        /// </summary>
        /// <param name='w'>xml writer to write to</param>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            // Uses the class's own tag name; the overload below lets a parent choose another tag.
            WriteXml(w, "ospfLeakCtrlP", option);
        }
		
		/// <summary>
        /// Writes the xml with specified local name that represents the Mo to a writer.
        /// This method is called by other Mo's to serialize their mo's
        /// </summary>
        /// <param name='w'>xml writer to write to</param>
        /// <param name='localName'>xmlTagName for this Mo</param>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
		 	// With the Dirty option, a clean object writes nothing at all. A dirty one opens its
		 	// element but writes no attributes, since each is guarded by All, and then only its
		 	// children.
		 	if (option == WriteXmlOption.Dirty && !IsDirty())
				return;
            w.WriteStartElement(localName);
			// Attributes are written in alphabetical name order, matching the order of the
			// metadata array.
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("childAction", childAction);
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("ctrl", ctrl);
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("descr", descr);
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("dn", dn);
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("duration", duration);
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("lcOwn", lcOwn);
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("max", max);
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("modTs", modTs);
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("name", name);
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("retries", retries);
			}
			if (option == WriteXmlOption.All)
			{
				// When rn is empty but dn is set, rn is derived from dn by removing everything up
				// to the last slash outside square brackets, using balancing group d for bracket
				// depth. For example, a/b/leakctrl yields leakctrl. A dn without such a slash is
				// written unchanged.
				w.WriteAttributeString("rn", ((string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn))?Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", ""):rn));
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("status", status);
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("thresh", thresh);
			}
			// Children follow the attributes, because XmlWriter rejects attributes once element
			// content has begun.
			childWriteXml(w, option);
			w.WriteEndElement();
        }

        /// <summary>
        /// Loads the Mo from xml.
        /// </summary>
        /// <param name='r'>
        /// A parameter.
        /// </param>
		public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
		{
            // Captured before moving onto attribute nodes, where IsEmptyElement no longer reflects
            // the element; it decides whether a child loop is needed.
            bool c = r.IsEmptyElement;
			// The handle is reused for every child loaded below.
			SetHandle(Acihandle);
			// Attributes are visited in document order; only the rn case depends on that order.
			while(r.MoveToNextAttribute()) 
            {	
                // The try is per attribute, so a failure affects only that one value.
                try
                { 
					// No known attribute is converted, so malformed text such as max=abc is stored
					// exactly as received.
					switch (r.Name)
                    {	
						case "childAction":
							childAction = r.Value;
							break;	
						case "ctrl":
							ctrl = r.Value;
							break;	
						case "descr":
							descr = r.Value;
							break;	
						case "dn":
							dn = r.Value;
							break;	
						case "duration":
							duration = r.Value;
							break;	
						case "lcOwn":
							lcOwn = r.Value;
							break;	
						case "max":
							max = r.Value;
							break;	
						case "modTs":
							modTs = r.Value;
							break;	
						case "name":
							name = r.Value;
							break;	
						case "retries":
							retries = r.Value;
							break;	
						case "rn":
							// Needs dn from an earlier attribute. If rn arrives empty before dn,
							// it stays empty; otherwise it is derived as in WriteXml.
							rn = ((string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn))?Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", ""):r.Value);
							break;	
						case "status":
							status = r.Value;
							break;	
						case "thresh":
							thresh = r.Value;
							break;	
						default:
							// Unrecognised attribute names are kept with the first letter
							// upper-cased, e.g. foo becomes Foo.
							xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
							break;
                    }
                }
                catch
                {
					// Any exception for this attribute, including one from Add, ends up here. The
					// value is stored through the indexer, replacing an earlier entry with the
					// same key.
					xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
			// A self-closing element has no children or end tag; continuing to read would consume
			// the parent's following nodes.
			if (c)
				return;
				    
			// Each Read moves one node; non-element nodes such as whitespace or comments are
			// skipped below.
			while (r.Read())
            {
				// Reached only for this element's end tag, since each child's LoadFromXml consumes
				// its own end tag, or returns at once when self-closing, before returning here.
				if (r.NodeType == XmlNodeType.EndElement)
					return;
				if (r.NodeType != XmlNodeType.Element)
					continue;
				// ClassFactory picks the object type from the tag name. The object joins child
				// before its subtree is loaded with the same handle.
				AciBase nodeToChange = ClassFactory.CreateObject(r.Name);
				child.Add(nodeToChange);
				nodeToChange.LoadFromXml(r, Acihandle);
            }
		}
        public string MakePDn()
        {
            return string.Format($"None");
        }
    }
}
