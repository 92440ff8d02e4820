// Stand-in for the Dry framework: the application service bases that the contracts extend.
namespace Dry.Application.Contracts.Services;

public interface IApplicationQueryService<TResultDto, TQueryDto>
{
    Task<TResultDto[]> ArrayAsync(TQueryDto queryDto);
}

public interface IApplicationQueryService<TResultDto, TQueryDto, TKey> : IApplicationQueryService<TResultDto, TQueryDto> { }

public interface IApplicationQueryService<TResultDto, TQueryDto, TCreateDto, TEditDto, TKey> : IApplicationQueryService<TResultDto, TQueryDto, TKey>
{
    Task<TResultDto> CreateAsync(TCreateDto createDto);

    Task<TResultDto> EditAsync(TKey key, TEditDto editDto);
}

public interface IApplicationQueryCreateService<TResultDto, TQueryDto, TCreateDto> : IApplicationQueryService<TResultDto, TQueryDto>
{
    Task<TResultDto> CreateAsync(TCreateDto createDto);
}
