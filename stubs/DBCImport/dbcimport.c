/* Stand-in for the native DBCImport.dll, which can't be had: the entry points that DBCFile and its
   types call, built by gcc into libDBCImport.so next to Common.dll (src/Common.csproj). */

/* It parses the text of a .dbc file: messages (BO_) with their signals (SG_) and their receivers,
   the network comment (CM_ "...") and the network name (BA_ "DBName"). Value tables (VAL_) are kept
   as their text, to be written back; DBC_ValtableManager reads them itself. Other lines are stepped
   over. One file is held at a time, as the calls take no handle. Message and signal nodes double as
   the list nodes that the managed side walks. */

#include <locale.h>
#include <stdint.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>

/* The managed name and unit buffers are 255 bytes long (DBCMessage, DBCSignal). */
#define TEXT_BUFFER_SIZE 255

typedef struct dbc_signal
{
    struct dbc_signal *next;
    char *name;
    uint32_t mux_type;      /* mux_t: 0 plain, 1 multiplexor (M), 2 multiplexed (m<value>) */
    uint32_t mux_value;
    int bit_start;
    int bit_len;
    int endianess;          /* as in the file: 1 Intel (@1), 0 Motorola (@0) */
    int signedness;         /* 1 signed (-), 0 unsigned (+) */
    double scale;
    double offset;
    double min;
    double max;
    char *unit;
    char *receivers;        /* as in the file, comma-separated; empty for none */
} dbc_signal;

typedef struct dbc_message
{
    struct dbc_message *next;
    uint32_t id;            /* as in the file: bit 31 set for an extended id */
    char *name;
    int len;
    char *sender;
    dbc_signal *signals;
} dbc_message;

/* Layout of Network_Info (Network_Info.cs). */
typedef struct
{
    int network_name_len;
    const char *network_name_addr;
    int comment_len;
    const char *comment_addr;
    void *attribute_list_addr;
} network_info;

static dbc_message *messages;
static char *network_name;
static char *network_comment;
static char *value_tables;  /* the VAL_ lines as read, each ending with a newline */

/* Parse position in the file text, which ends with a zero. */
static const char *p;

static char *copy_text(const char *s, size_t n)
{
    char *t = malloc(n + 1);
    memcpy(t, s, n);
    t[n] = '\0';
    return t;
}

static void free_all(void)
{
    while (messages)
    {
        dbc_message *m = messages;
        messages = m->next;
        while (m->signals)
        {
            dbc_signal *s = m->signals;
            m->signals = s->next;
            free(s->name);
            free(s->unit);
            free(s->receivers);
            free(s);
        }
        free(m->name);
        free(m->sender);
        free(m);
    }
    free(network_name);
    free(network_comment);
    free(value_tables);
    network_name = NULL;
    network_comment = NULL;
    value_tables = NULL;
}

/* Within a statement only spaces are skipped, so a statement never runs into the next line. */
static void skip_space(void)
{
    while (*p == ' ' || *p == '\t' || *p == '\r')
        p++;
}

static int expect(char c)
{
    skip_space();
    if (*p != c)
        return 0;
    p++;
    return 1;
}

static size_t word_span(void)
{
    size_t n = 0;
    skip_space();
    while ((p[n] >= 'A' && p[n] <= 'Z') || (p[n] >= 'a' && p[n] <= 'z') || (p[n] >= '0' && p[n] <= '9') || p[n] == '_')
        n++;
    return n;
}

static int keyword(const char *word)
{
    size_t n = word_span();
    if (n != strlen(word) || strncmp(p, word, n) != 0)
        return 0;
    p += n;
    return 1;
}

static char *take_word(void)
{
    size_t n = word_span();
    if (n == 0)
        return NULL;
    p += n;
    return copy_text(p - n, n);
}

static int read_uint(uint32_t *value)
{
    skip_space();
    if (*p < '0' || *p > '9')
        return 0;
    *value = 0;
    while (*p >= '0' && *p <= '9')
        *value = *value * 10 + (uint32_t)(*p++ - '0');
    return 1;
}

/* Reads a decimal number with '.' as the point, whatever the C locale says. */
static int parse_number(const char **s, double *value)
{
    char buffer[64], *end, *point;
    size_t n = 0;
    while (n < sizeof buffer - 1 && (*s)[n] && strchr("0123456789+-.eE", (*s)[n]))
        n++;
    memcpy(buffer, *s, n);
    buffer[n] = '\0';
    if ((point = strchr(buffer, '.')) != NULL)
        *point = *localeconv()->decimal_point;
    *value = strtod(buffer, &end);
    if (end == buffer)
        return 0;
    *s += end - buffer;
    return 1;
}

static int read_number(double *value)
{
    skip_space();
    return parse_number(&p, value);
}

/* End of a quoted string that starts at s, after its closing quote; a backslash takes the next
   character as it is. */
static const char *string_end(const char *s)
{
    for (s++; *s && *s != '"'; s++)
        if (*s == '\\' && s[1])
            s++;
    return *s ? s + 1 : s;
}

static char *read_string(void)
{
    skip_space();
    if (*p != '"')
        return NULL;
    const char *end = string_end(p);
    char *text = malloc((size_t)(end - p)), *t = text;
    for (p++; p < end && *p != '"'; p++)
    {
        if (*p == '\\' && p[1])
            p++;
        *t++ = *p;
    }
    *t = '\0';
    p = end;
    return text;
}

/* Steps to the end of the line; a quoted string may run over several lines. */
static void skip_statement(void)
{
    while (*p && *p != '\n')
        p = *p == '"' ? string_end(p) : p + 1;
}

/* BO_ <id> <name>: <length> <sender> */
static dbc_message *parse_message(void)
{
    uint32_t id, len;
    char *name;
    if (!read_uint(&id) || (name = take_word()) == NULL)
        return NULL;
    if (!expect(':') || !read_uint(&len))
    {
        free(name);
        return NULL;
    }
    dbc_message *m = calloc(1, sizeof *m);
    m->id = id;
    m->name = name;
    m->len = (int)len;
    m->sender = take_word();
    if (m->sender == NULL)
        m->sender = copy_text("", 0);
    return m;
}

/* SG_ <name> [M|m<value>] : <start>|<length>@<order><sign> (<scale>,<offset>) [<min>|<max>] "<unit>" <receivers> */
static dbc_signal *parse_signal(void)
{
    dbc_signal *s = calloc(1, sizeof *s);
    uint32_t start, len;
    char order, sign;
    s->name = take_word();
    if (s->name == NULL)
        goto fail;
    skip_space();
    if (*p != ':')
    {
        char *mux = take_word();
        if (mux == NULL)
            goto fail;
        if (mux[0] == 'M')
            s->mux_type = 1;
        else if (mux[0] == 'm')
        {
            s->mux_type = 2;
            s->mux_value = (uint32_t)strtoul(mux + 1, NULL, 10);
        }
        free(mux);
    }
    if (!expect(':') || !read_uint(&start) || !expect('|') || !read_uint(&len) || !expect('@'))
        goto fail;
    if ((order = *p) != '0' && order != '1')
        goto fail;
    if ((sign = *++p) != '+' && sign != '-')
        goto fail;
    p++;
    s->bit_start = (int)start;
    s->bit_len = (int)len;
    s->endianess = order - '0';
    s->signedness = sign == '-';
    if (!expect('(') || !read_number(&s->scale) || !expect(',') || !read_number(&s->offset) || !expect(')'))
        goto fail;
    if (!expect('[') || !read_number(&s->min) || !expect('|') || !read_number(&s->max) || !expect(']'))
        goto fail;
    s->unit = read_string();
    if (s->unit == NULL)
        goto fail;
    skip_space();
    size_t n = strcspn(p, "\r\n");
    while (n > 0 && (p[n - 1] == ' ' || p[n - 1] == '\t'))
        n--;
    s->receivers = copy_text(p, n);
    return s;
fail:
    free(s->name);
    free(s);
    return NULL;
}

static void parse(void)
{
    dbc_message **tail = &messages;
    dbc_message *current = NULL;
    dbc_signal **signal_tail = NULL;
    while (*p)
    {
        while (*p == ' ' || *p == '\t' || *p == '\r' || *p == '\n')
            p++;
        if (keyword("BO_"))
        {
            current = parse_message();
            if (current)
            {
                *tail = current;
                tail = &current->next;
                signal_tail = &current->signals;
            }
        }
        else if (keyword("SG_"))
        {
            dbc_signal *s = current ? parse_signal() : NULL;
            if (s)
            {
                *signal_tail = s;
                signal_tail = &s->next;
            }
        }
        else if (keyword("CM_"))
        {
            /* Only the comment without an object (BU_, BO_, SG_, EV_) belongs to the network. */
            skip_space();
            if (*p == '"')
            {
                free(network_comment);
                network_comment = read_string();
            }
        }
        else if (keyword("BA_"))
        {
            char *attribute = read_string();
            if (attribute && strcmp(attribute, "DBName") == 0)
            {
                char *value = read_string();
                if (value)
                {
                    free(network_name);
                    network_name = value;
                }
            }
            free(attribute);
        }
        else if (keyword("VAL_"))
        {
            const char *start = p - 4;
            size_t kept = value_tables ? strlen(value_tables) : 0, n;
            skip_statement();
            n = (size_t)(p - start);
            if (n > 0 && start[n - 1] == '\r')
                n--;
            value_tables = realloc(value_tables, kept + n + 2);
            memcpy(value_tables + kept, start, n);
            strcpy(value_tables + kept + n, "\n");
        }
        skip_statement();
    }
}

int DBCImport_Init(const char *path)
{
    FILE *f = fopen(path, "rb");
    if (f == NULL)
        return 0;
    size_t size = 0, capacity = 4096, n;
    char *text = malloc(capacity);
    while ((n = fread(text + size, 1, capacity - size - 1, f)) > 0)
    {
        size += n;
        if (capacity - size == 1)
            text = realloc(text, capacity *= 2);
    }
    fclose(f);
    text[size] = '\0';
    free_all();
    p = text;
    parse();
    free(text);
    return 1;
}

int DBCImport_Free(void)
{
    free_all();
    return 1;
}

int DBCImport_NetworkInfo(network_info *info)
{
    info->network_name_len = network_name ? (int)strlen(network_name) : 0;
    info->network_name_addr = network_name;
    info->comment_len = network_comment ? (int)strlen(network_comment) : 0;
    info->comment_addr = network_comment;
    info->attribute_list_addr = NULL;
    return 1;
}

void *DBC_Message_GetList_Base(void)
{
    return messages;
}

/* Gives the node's message and returns the next node, zero after the last. */
void *DBC_Message_GetList_Next(void *node, void **message)
{
    *message = node;
    return node ? ((dbc_message *)node)->next : NULL;
}

static void copy_out(const char *text, char *buffer, int *len)
{
    size_t n = strlen(text);
    if (n > TEXT_BUFFER_SIZE)
        n = TEXT_BUFFER_SIZE;
    memcpy(buffer, text, n);
    if (n < TEXT_BUFFER_SIZE)
        buffer[n] = '\0';
    *len = (int)n;
}

int DBC_Message_GetList_Message(void *address, uint32_t *id, char *name, int *name_len, int *len,
                                char *sender, int *sender_len, void **signals)
{
    dbc_message *m = address;
    if (m == NULL)
        return 0;
    *id = m->id;
    copy_out(m->name, name, name_len);
    *len = m->len;
    copy_out(m->sender, sender, sender_len);
    *signals = m->signals;
    return 1;
}

void *DBC_Signal_GetList_Next(void *node, void **signal)
{
    *signal = node;
    return node ? ((dbc_signal *)node)->next : NULL;
}

int DBC_Signal_GetList_Signal(void *address, char *name, int *name_len, uint32_t *mux_type,
                              uint32_t *mux_value, int *bit_start, int *bit_len, int *endianess,
                              int *signedness, double *scale, double *offset, double *min,
                              double *max, uint32_t *value_type, char *unit, int *unit_len)
{
    dbc_signal *s = address;
    if (s == NULL)
        return 0;
    copy_out(s->name, name, name_len);
    *mux_type = s->mux_type;
    *mux_value = s->mux_value;
    *bit_start = s->bit_start;
    *bit_len = s->bit_len;
    *endianess = s->endianess;
    *signedness = s->signedness;
    *scale = s->scale;
    *offset = s->offset;
    *min = s->min;
    *max = s->max;
    /* svt_integer: float and double value types (SIG_VALTYPE_) are not read. */
    *value_type = 0;
    copy_out(s->unit, unit, unit_len);
    return 1;
}

/* 15 significant digits where they read back the same, else 17; '.' as the point. */
static const char *format_number(double value, char *buffer, size_t size)
{
    const char *end = buffer;
    double back;
    char point = *localeconv()->decimal_point, *c;
    snprintf(buffer, size, "%.15g", value);
    if ((c = strchr(buffer, point)) != NULL)
        *c = '.';
    if (!parse_number(&end, &back) || back != value)
    {
        snprintf(buffer, size, "%.17g", value);
        if ((c = strchr(buffer, point)) != NULL)
            *c = '.';
    }
    return buffer;
}

static void write_string(FILE *f, const char *text)
{
    fputc('"', f);
    for (; *text; text++)
    {
        if (*text == '"' || *text == '\\')
            fputc('\\', f);
        fputc(*text, f);
    }
    fputc('"', f);
}

int DBCImport_Write(const char *path)
{
    FILE *f = fopen(path, "w");
    if (f == NULL)
        return 0;
    fputs("VERSION \"\"\n\n\nNS_ :\n\nBS_:\n\nBU_:", f);
    for (dbc_message *m = messages; m; m = m->next)
    {
        dbc_message *earlier = messages;
        while (earlier != m && strcmp(earlier->sender, m->sender) != 0)
            earlier = earlier->next;
        if (earlier == m && m->sender[0] && strcmp(m->sender, "Vector__XXX") != 0)
            fprintf(f, " %s", m->sender);
    }
    fputs("\n", f);
    for (dbc_message *m = messages; m; m = m->next)
    {
        fprintf(f, "\nBO_ %u %s: %d %s\n", (unsigned)m->id, m->name, m->len, m->sender[0] ? m->sender : "Vector__XXX");
        for (dbc_signal *s = m->signals; s; s = s->next)
        {
            char scale[32], offset[32], min[32], max[32];
            fprintf(f, " SG_ %s ", s->name);
            if (s->mux_type == 1)
                fputs("M ", f);
            else if (s->mux_type == 2)
                fprintf(f, "m%u ", (unsigned)s->mux_value);
            fprintf(f, ": %d|%d@%d%c (%s,%s) [%s|%s] ", s->bit_start, s->bit_len, s->endianess,
                    s->signedness ? '-' : '+', format_number(s->scale, scale, sizeof scale),
                    format_number(s->offset, offset, sizeof offset), format_number(s->min, min, sizeof min),
                    format_number(s->max, max, sizeof max));
            write_string(f, s->unit);
            fprintf(f, " %s\n", s->receivers[0] ? s->receivers : "Vector__XXX");
        }
    }
    fputs("\n\n", f);
    if (network_comment)
    {
        fputs("CM_ ", f);
        write_string(f, network_comment);
        fputs(";\n", f);
    }
    if (network_name)
    {
        fputs("BA_DEF_  \"DBName\" STRING ;\nBA_DEF_DEF_  \"DBName\" \"\";\nBA_ \"DBName\" ", f);
        write_string(f, network_name);
        fputs(";\n", f);
    }
    if (value_tables)
        fputs(value_tables, f);
    return fclose(f) == 0;
}
