/*
 * Registers global Mapster conversions so that card configuration, kept on entities as JSON text,
 * maps to and from CardConfigDto. The static constructor runs once, before the module type is
 * first used.
 */
using Mapster;
using QuaviNia.XTime.CreditCard.Card.Dtos;
using System.Text.Json;
using Volo.Abp.Modularity;

namespace QuaviNia.XTime.CreditCard
{
    [DependsOn(
        typeof(CreditCardDomainModule),
        typeof(CreditCardApplicationContractsModule)
        )]
    public class CreditCardApplicationModule : AbpModule
    {
        static CreditCardApplicationModule()
        {
            //卡配置以JSON文本保存（全局映射只配置一次）
            TypeAdapterConfig.GlobalSettings.NewConfig<string, CardConfigDto>()
                .MapWith(json => json == null ? null : JsonSerializer.Deserialize<CardConfigDto>(json, (JsonSerializerOptions)null));
            TypeAdapterConfig.GlobalSettings.NewConfig<CardConfigDto, string>()
                .MapWith(config => JsonSerializer.Serialize(config, (JsonSerializerOptions)null));
        }
    }
}
