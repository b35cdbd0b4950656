/*
 * Gives the base version updater its list of converters, here only ModelConverterFrom0To1.
 * SerializableModel.SessionModelVersionId is the version to reach.
 */
using System.Collections.Generic;
using Galmeria.RBimExchangerCommon.Interfaces;
using Galmeria.EBimSerializer.Serialize.SerializableObjects;
using Galmeria.EBimSerializer.Serialize.Serializers.ModelConverter;

namespace Galmeria.EBimSerializer.Serialize.Serializers
{
	public sealed class ModelVersionUpdater : RBimExchangerCommon.ModelVersionUpdater<SerializableModel>
	{
		public ModelVersionUpdater() : base(new List<IModelVersionConverter<SerializableModel>>
		{
			new ModelConverterFrom0To1()
		}, SerializableModel.SessionModelVersionId)
		{
		}
	}
}
