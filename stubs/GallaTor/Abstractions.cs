// Stand-in du framework GallaTor : requêtes par MediatR.
using MediatR;

namespace GallaTor.Application.Core.Abstractions;

public interface IAppQuery<TResponse> : IRequest<TResponse>;

public interface IAppQueryHandler<TQuery, TResponse> : IRequestHandler<TQuery, TResponse>
     where TQuery : IAppQuery<TResponse>;
