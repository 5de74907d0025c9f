/*
 * Models an output-only object named by a target dn, with rn tgt-[targetDn], holding the same
 * state strings as the source and container objects. Meta and the static property metas describe
 * each attribute, with TargetDn as the naming property, and list no child classes, yet LoadFromXml
 * still turns any nested element into a child through ClassFactory. Attributes go into private
 * fields and unknown ones into xtraProperty; WriteXml writes them back only under
 * WriteXmlOption.All, followed by any children.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Text.RegularExpressions;
using System.Linq;
using System.ComponentModel.DataAnnotations;

namespace Calranex.Aci
    
{
	public class SpanRetryTarget : ManagedObject 
	{
					#region RN
		public override string MakeRn()
		{
			// targetDn x gives tgt-[x]; the brackets keep a slash inside targetDn from being taken
			// as a dn separator by the rn regex, and null gives tgt-[].
			return string.Format("tgt-[{0}]", this.targetDn);
		}
		/// <summary>
		/// Unlike the other two classes, returns the fixed text None instead of a path.
		/// </summary>
		public string MakePDn()
		{
			return string.Format("None");
		}
		#endregion

		#region Class properties
		// Managed object access privileges
		public static string[] AccessPrivilege = 
		{

			 "admin",
		};

		// Property metas

		public static readonly AciPropertyMeta AdminStMeta = new AciPropertyMeta(
			"AdminSt", "adminSt", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "disabled", "enabled", }, new string[] {"0-4294967295", });


		public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta(
			"Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295", });


		public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta(
			"LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf", }, new string[] {"0-4294967295", });


		/// <summary>
		/// Fits text shaped like yyyy-MM-ddTHH:mm:ss, optionally with a three-digit fraction and a
		/// +hh:mm offset.
		/// </summary>
		public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta(
			"ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never", }, new string[] {"0-4294967295", });


		/// <summary>
		/// CreateOnly, unlike the ReadOnly state properties and the ReadWrite Status.
		/// </summary>
		public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta(
			"Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.CreateOnly, 1, 128, null, new string[] {}, new string[] {"0-4294967295", });


		public static readonly AciPropertyMeta OperErrMeta = new AciPropertyMeta(
			"OperErr", "operErr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((sock-err|init-err|mem-err|proto-err|ipc-err|int-err),){0,5}(sock-err|init-err|mem-err|proto-err|ipc-err|int-err){0,1}", new string[] {}, new string[] {"0-4294967295", });


		public static readonly AciPropertyMeta OperStMeta = new AciPropertyMeta(
			"OperSt", "operSt", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "disabled", "enabled", "failed", "initializing", "unknown", }, new string[] {"0-4294967295", });


		public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta(
			"Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295", });


		public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta(
			"Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295", });


		/// <summary>
		/// Naming access; its value sits between the brackets of Meta's rn format tgt-{[TargetDn]},
		/// and it comes last in both the meta list and the written attributes.
		/// </summary>
		public static readonly AciPropertyMeta TargetDnMeta = new AciPropertyMeta(
			"TargetDn", "targetDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 0, 256, null, new string[] {}, new string[] {"0-4294967295", });


		private string adminSt;
		public string AdminSt
		{
			get
			{
	        	return this.adminSt;
			}
		}
	    // Childs and parent normalization
		private string childAction;
		protected internal string ChildAction
		{
			get
			{
				return this.childAction;
			}
		}
	
		private string lcOwn;
		public string LcOwn
		{
			get
			{
				return this.lcOwn;
			}
		}
		
		private string modTs;
		public string ModTs
		{
			get
			{
				return this.modTs;
			}
		}
		
		private string name;
		public string Name
		{
			get
			{
				return this.name;
			}
		}
		
		private string operErr;
		public string OperErr
		{
			get
			{
				return this.operErr;
			}
		}
		
		private string operSt;
		public string OperSt
		{
			get
			{
				return this.operSt;
			}
		}
		
		/// <summary>
		/// Set only by the two-argument constructor or by a targetDn attribute; MakeRn reads it.
		/// </summary>
		private string targetDn;
		public string TargetDn
		{
			get
			{
				return this.targetDn;
			}
		}

		private const uint FLD_MASK0 = 15u;
		#endregion

		#region Constructors

		public SpanRetryTarget()
		{
		}

		public SpanRetryTarget(ManagedObject pMo)
        {
			// Set parent mo -> need to set parent mo first since other inits depend on parent
       	    this.SetParentManagedObject(pMo); 
			// Add to child list of parent
			pMo.AddManagedObject(this);
       	}
		#endregion

		#region Public functions
		public SpanRetryTarget(ManagedObject pMo, string targetDn)
        {
			// Set parent mo -> need to set parent mo first since other inits depend on parent
       	    this.SetParentManagedObject(pMo); 
			// Add to child list of parent
			pMo.AddManagedObject(this);
			// Stored after AddManagedObject, so targetDn is still null while the parent adds this
			// object.
			this.targetDn = targetDn;
		}

		public override void MarkDirty()
		{
			// Overwrites the whole mask with binary 1111, clearing any higher bits.
			this.dirtyMask0 = FLD_MASK0;
		}

		/// <summary>
		/// No parent is set on mo; a mo that is not an AciBase makes the cast throw
		/// InvalidCastException.
		/// </summary>
		public void AddChild(ManagedObject mo) 
		{
            this.child.Add((AciBase)mo);
		}

		/// <summary>
		/// Empty child-class list, admin privilege, and ten property metas ending with TargetDn;
		/// ChildAction has none.
		/// </summary>
		public static readonly AciMoMeta Meta = new AciMoMeta(
			"SpanRetryTarget", "spanRetryTarget", "tgt-{[TargetDn]}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, 
			new string[] {}, new string[] { "admin",  }, 
			new AciPropertyMeta[] { AdminStMeta, DnMeta, LcOwnMeta, ModTsMeta, NameMeta, OperErrMeta, OperStMeta, RnMeta, StatusMeta, TargetDnMeta,  });
		#endregion


		// Unique keys for properties which higher level object use to dereference.
		private static Dictionary< string, int> uniqueKeys;


		#region Writer
		public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
		{
			WriteXml( w, "spanRetryTarget", option);
		}

		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
		{
			// Under Dirty a clean object writes nothing, children included, since this returns
			// before the start tag.
			if (option == WriteXmlOption.Dirty && !IsDirty())
			{
				return;
			}

			w.WriteStartElement(localName);
			
			// Attributes are written for option All only; any other option leaves just the element
			// and its children.
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("adminSt", this.adminSt);
			}
			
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
				w.WriteAttributeString("lcOwn", this.lcOwn);
			}
			
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("modTs", this.modTs);
			}
			
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("name", this.name);
			}
			
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("operErr", this.operErr);
			}
			
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("operSt", this.operSt);
			}
			
			if (option == WriteXmlOption.All)
			{
				// With rn empty and dn set, a balancing group tracks bracket depth and the greedy
				// match strips through the last slash at depth zero, so x/tgt-[p/q] becomes
				// tgt-[p/q]; with no such slash, dn is kept whole.
				w.WriteAttributeString("rn", (string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(dn)) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
			}
			
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("status", this.status);
			}
			
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("targetDn", this.targetDn);
			}
			
			childWriteXml(w, option);
			w.WriteEndElement();
		}

		#endregion

		#region Loader
		/// <summary>
		/// Starts on this element's start tag and returns on its end tag, or, if the element is
		/// empty, on the element or its last attribute.
		/// </summary>
		public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
			// Check if the current element is empty
			var isEmptyElement = r.IsEmptyElement;

			// Set the handle of the MO to the passed in handle
            SetHandle(Acihandle);
			
			// isEmptyElement was saved first because an attribute node does not report whether its
			// element is empty.
			while (r.MoveToNextAttribute())
			{
				// An exception from any case routes the attribute into xtraProperty by indexer, so
				// a key that Add rejects as already present takes the later value.
				try
				{
					switch (r.Name)
					{
						
						case "adminSt":
							this.adminSt = r.Value;
							break;
						
						case "childAction":
							this.childAction = r.Value;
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
						
						case "name":
							this.name = r.Value;
							break;
						
						case "operErr":
							this.operErr = r.Value;
							break;
						
						case "operSt":
							this.operSt = r.Value;
							break;
						
						case "rn":
							// The dn fallback applies only when the dn attribute was read first,
							// as in WriteXml's order; an empty rn met before dn stays empty.
							this.rn = (string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn))? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", ""): r.Value;
							break;
						
						case "status":
							this.status = r.Value;
							break;
						
						case "targetDn":
							this.targetDn = r.Value;
							break;
						

						default:
							// Unknown attributes are kept under Utils.FirstCharUpper of their
							// name.
							this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
							break;
					}
				}
				catch(Exception)
				{
					this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
				}
			}

			// With no content or end tag, further reads would consume the siblings' nodes.
			if (isEmptyElement)
			{
				return;
			}

			// There are child nodes and we have already moved to the next node
			while(r.Read())
			{
				// End of current element
				if (r.NodeType == XmlNodeType.EndElement)
				{
					// Children loaded by this method consume their own end tags, so this end tag
					// closes the current element.
					return;
				}

				// Child elements
				if (r.NodeType != XmlNodeType.Element)
				{
					continue;
				}

			
					// Populate child object - override or non-overriden cases
					AciBase child = ClassFactory.CreateObject(r.Name);
					// The child is listed before it loads, so it remains even if its load throws.
					this.child.Add(child);
					child.LoadFromXml(r, Acihandle);
							}
		}
		#endregion
	}
}
