// Stand-in du framework GallaTor : mapping par Mapster.
using Mapster;

namespace GallaTor.Mapping;

public interface IMapper
{
     T Map<T>(object source);

     List<T> MapList<T>(IEnumerable<object> source);
}

public sealed class Mapper : IMapper
{
     public T Map<T>(object source) => source.Adapt<T>();

     public List<T> MapList<T>(IEnumerable<object> source) => source.Adapt<List<T>>();
}
