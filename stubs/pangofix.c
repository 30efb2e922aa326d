/* Stand-in for one step of the host's libgdiplus, put before it with LD_PRELOAD.
 * Pango 1.44+ reads a private font collection's FcConfig when libgdiplus hands it
 * over, while it is still empty, so fonts added later are never seen. This wrapper
 * remembers each config's font map and tells Pango once a font file is added. */
#define _GNU_SOURCE
#include <dlfcn.h>

void pango_fc_font_map_config_changed(void *map);

static void *configs[256], *maps[256];
static int count;

void pango_fc_font_map_set_config(void *map, void *config)
{
	void (*real)(void *, void *) = dlsym(RTLD_NEXT, "pango_fc_font_map_set_config");
	configs[count % 256] = config;
	maps[count++ % 256] = map;
	real(map, config);
}

int FcConfigAppFontAddFile(void *config, const unsigned char *file)
{
	int (*real)(void *, const unsigned char *) = dlsym(RTLD_NEXT, "FcConfigAppFontAddFile");
	int added = real(config, file);
	for (int i = count - 1; i >= 0 && i >= count - 256; i--)
	{
		if (configs[i % 256] == config)
		{
			pango_fc_font_map_config_changed(maps[i % 256]);
			break;
		}
	}
	return added;
}
