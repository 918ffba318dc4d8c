// Stand-in du framework GallaTor : résultat d'une requête.
namespace GallaTor.Domain.Primitives;

public record Error(string Code, string Message);

public record Result(Error? Error)
{
     public static Result<T> Create<T>(T value) => new(value, null);

     public static Result<T> Failure<T>(Error error) => new(default, error);
}

public record Result<T>(T? Value, Error? Error) : Result(Error)
{
     public static implicit operator Result<T>(T value) => Create(value);
}
