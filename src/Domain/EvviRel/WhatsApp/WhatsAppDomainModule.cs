/*
 * Declares the WhatsApp domain as an ABP module that adds no services of its own.
 */
using Volo.Abp.Modularity;

namespace EvviRel.WhatsApp;

public class WhatsAppDomainModule : AbpModule
{
}
