/*
 * Wraps a native plan circuit. The first constructor allocates a 4-byte CircuitId and fills it
 * from the circuit through Module1.ewpg. Level, phase and circuit ids are raw pointers, freed
 * together in ReleaseUnmanagedResources. CompareTo orders circuits by phase id, then by circuit
 * id. The second constructor accepts only owned=false.
 */
using System.Runtime.InteropServices;
using Autodesk.Revit.Exceptions;
namespace Autodesk.Revit.DB
{
	public class PlanCircuit : APIObject
	{
		private unsafe ADocument* m_pADocument;
		private unsafe global::PlanCircuit* m_pPlanCircuit;
		private unsafe global::ElementId* m_levelId;
		private unsafe global::ElementId* m_phaseId;
		private unsafe CircuitId* m_CircuitId;
		/// <summary>
		/// Passing a null circuit makes getPlanCircuit throw. The inner catch frees the CircuitId
		/// buffer, and the outer catch disposes the base before rethrowing.
		/// </summary>
		internal unsafe PlanCircuit(global::PlanCircuit* pPlanCircuit) : base((void*)null)
		{
			m_pPlanCircuit = pPlanCircuit;
			try
			{
				CircuitId* circuitId = (CircuitId*)Module1.evqa(4ul);
				CircuitId* result;
				try
				{
					// If the 4-byte allocation returns null, ewpg is never called and m_CircuitId
					// stays null.
					if (circuitId != null)
					{
						result = Module1.ewpg(getPlanCircuit(), circuitId);
					}
					else
					{
						result = null;
					}
				}
				catch
				{
					Module1.evqb(circuitId);
					throw;
				}
				m_CircuitId = result;
			}
			catch
			{
				base.Dispose(true);
				throw;
			}
		}
		/// <summary>
		/// The CircuitId is freed with evqb, the same call the constructor uses on failure. Each
		/// pointer is nulled right after release so later reads see null rather than freed memory.
		/// </summary>
		protected override unsafe void ReleaseUnmanagedResources()
		{
			Module1.ewwa(m_levelId);
			m_levelId = null;
			Module1.evqb(m_CircuitId);
			m_CircuitId = null;
			Module1.ewwa(m_phaseId);
			m_phaseId = null;
			base.ReleaseUnmanagedResources();
		}
		internal unsafe global::PlanCircuit* getPlanCircuit()
		{
			// The pointer is checked on every access. A null circuit turns into
			// InvalidOperationException instead of a null return.
			global::PlanCircuit* pPlanCircuit = m_pPlanCircuit;
			global::PlanCircuit* result;
			if (pPlanCircuit != null)
			{
				result = pPlanCircuit;
			}
			else
			{
				global::Autodesk.Revit.Exceptions.FunctionId functionId = new global::Autodesk.Revit.Exceptions.FunctionId("d:\\sundial\\2015_px64\\source\\api\\valtevio\\objects\\APIPlanCircuit.cpp", 121, "Autodesk::Revit::DB::PlanCircuit::getPlanCircuit");
				throw new Autodesk.Revit.Exceptions.InvalidOperationException(functionId, "This Circuit does not exist!");
			}
			return result;
		}
		/// <summary>
		/// A null other sorts before this one (result 1). Phase ids are compared by the first int
		/// of each ElementId. Equal phases fall through to the evqd/evqc tests on the circuit ids.
		/// </summary>
		internal unsafe int CompareTo(PlanCircuit otherDef)
		{
			int result;
			if (otherDef == null)
			{
				result = 1;
			}
			else if (*(int*)otherDef.m_phaseId == *(int*)m_phaseId)
			{
				if (Module1.evqd(otherDef.m_CircuitId,m_CircuitId))
				{
					result = -1;
				}
				else if (!Module1.evqc(otherDef.m_CircuitId,m_CircuitId))
				{
					result = 1;
				}
				else
				{
					result = 0;
				}
			}
			else
			{
				// Example: this phase 5, other phase 7 gives otherPhaseIsLater 1, sign stays -1,
				// result -1, so this sorts first. With the phases swapped the result is 1.
				int otherPhaseIsLater = *(int*)otherDef.m_phaseId > *(int*)m_phaseId ? 1 : 0;
				int sign = -1;
				if (otherPhaseIsLater == 0)
				{
					sign = -sign;
				}
				result = sign;
			}
			return result;
		}
		internal unsafe global::PlanCircuit* getNativeObjectAsPlanCircuit()
		{
			return getPlanCircuit();
		}
		/// <summary>
		/// These getters return the object's own pointers. They are freed and nulled in
		/// ReleaseUnmanagedResources, so callers must not keep them past disposal.
		/// </summary>
		internal unsafe CircuitId* getCircuitId()
		{
			return m_CircuitId;
		}
		internal unsafe global::ElementId* getLevelId()
		{
			return m_levelId;
		}
		internal unsafe global::ElementId* getPhaseId()
		{
			return m_phaseId;
		}
		internal unsafe void setADocument(ADocument* pADoc)
		{
			m_pADocument = pADoc;
		}
		/// <summary>
		/// This constructor allocates no CircuitId, so m_CircuitId stays null. owned=true throws
		/// only after the base has been set up, so the catch disposes it before rethrowing.
		/// </summary>
		internal unsafe PlanCircuit(global::PlanCircuit* @object, [MarshalAs(UnmanagedType.U1)] bool owned) : base((void*)null, owned)
		{
			m_pPlanCircuit = @object;
			try
			{
				if (owned)
				{
					throw new Autodesk.Revit.Exceptions.InvalidOperationException(new global::Autodesk.Revit.Exceptions.FunctionId("d:\\sundial\\2015_px64\\source\\api\\valtevio\\objects\\APIPlanCircuit.cpp", 40, "Autodesk::Revit::DB::PlanCircuit::PlanCircuit"), "Illegal use of owned=true for the construction of the API object.");
				}
			}
			catch
			{
				base.Dispose(true);
				throw;
			}
		}
	}
}
