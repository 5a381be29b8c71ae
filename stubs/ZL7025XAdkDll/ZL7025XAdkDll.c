/*
 * ZL7025XAdkDll.c - plain device stand-in for the ZL7025X ADK's C API DLL
 * "ZL7025XAdkDll_1_1_X.dll" (ADP boards carrying ZL70251 mezzanines).
 *
 * This is NOT the real ADK driver and talks to no hardware. It exists so the
 * ZL7025XAdk PC program runs on machines without ADP boards: built with gcc
 * into libZL7025XAdkDll_1_1_X.so, which Mono loads for the DllImport name
 * "ZL7025XAdkDll_1_1_X.dll" when it lies beside ZL7025XAdk.exe.
 *
 * It exports every function declared in
 * src/__ZL702516_USB_Driver_2.9.7/ADK/Api/CommonApi.cs with the same (Cdecl)
 * signatures and the same sequential struct layouts (LP64 Linux: x86_64, aarch64),
 * and holds, in one process, two ADP boards with one ZL70251 mezzanine each:
 * BASE251 and REMOTE251. Every answer comes from state the program set (or the defaults
 * below): VSUP settings, a register file (0..136), the link configuration and
 * channel table, SAW filter, TX/RX command line, BER runs timed on a monotonic
 * clock at 186181 bit/s over an error-free simulated link between the two
 * modules, RSSI (noise, or a strong signal where the other module transmits)
 * and calibrations derived from the current channel's frequency.
 *
 * Failing calls return < 0 (NULL for the Open calls) and leave a message in the
 * Ei handle passed to them (read with EiGetMsg). Single-threaded use (the UI
 * thread) is assumed: no locking.
 *
 * Build: gcc -shared -fPIC -O2 -Wall -o libZL7025XAdkDll_1_1_X.so ZL7025XAdkDll.c
 */
#include <stdarg.h>
#include <stdint.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <time.h>

/* ---- structs, laid out as CommonApi.cs declares them (sequential) ---- */
typedef struct { uint32_t magic; } EI_SPECS;
typedef struct {
    uint32_t magic;
    uint8_t remote;                 /* C# bool marshalled as I1: one byte */
    const char *localMezzDevType;   /* bytes of the type name, no NUL */
    const char *localMezzDevName;
    uint32_t defTimeoutMs;
    void *localAdpId;
} ADP_SPECS;
typedef struct { uint8_t flags, unused1; uint16_t vsup1Adc, vsup2Adc; } ADP_STAT;
typedef struct { uint16_t vsup1Mv, vsup2Mv; } ADP_POW_CONFIG;
typedef struct { uint8_t flags, unused1; ADP_POW_CONFIG pow; } ADP_CONFIG;
typedef struct { uint32_t magic; void *localAdpId; } SM_SPECS;
typedef struct { uint8_t flags, surfState; } SM_STAT;
typedef struct { uint8_t chan, a, m, vcoFreq; } SM_LINK_STAT;
typedef struct { uint8_t flags, chan; } SM_SURF_CONFIG;
typedef struct { uint32_t timeMs; } SM_BER_TX_STAT;
typedef struct { uint32_t bitErrCount; uint16_t packCount, pktsWithBitErrCount; } SM_BER_RX_STAT;
typedef struct { uint8_t ave, peak; } SM_RSSI;
typedef struct { uint8_t a, m, vcoFreq; } SM_CHAN_ENTRY;
typedef struct { SM_CHAN_ENTRY e[8]; } SM_CHAN_TABLE_BUF;

_Static_assert(sizeof(EI_SPECS) == 4, "EI_SPECS");
_Static_assert(sizeof(ADP_SPECS) == 40, "ADP_SPECS");
_Static_assert(sizeof(ADP_STAT) == 6 && sizeof(ADP_CONFIG) == 6, "ADP_STAT/CONFIG");
_Static_assert(sizeof(SM_SPECS) == 16, "SM_SPECS");
_Static_assert(sizeof(SM_BER_RX_STAT) == 8 && sizeof(SM_LINK_STAT) == 4, "SM stats");
_Static_assert(sizeof(SM_CHAN_TABLE_BUF) == 24, "SM_CHAN_TABLE_BUF");

#define EI_MAGIC   0x45493235u      /* magic values the *InitSpecs calls fill in */
#define ADP_MAGIC  0x41443235u
#define SM_MAGIC   0x534d3235u

enum { SURF_IDLE = 1, SURF_BER_TX = 2, SURF_BER_RX = 3 };      /* SURF_STATE */
enum { SM_ALL_SURF_CALS, SM_ANT_CAL, SM_LNA_CAL, SM_VCO_FREQ_CALS }; /* SM_CALS */
#define SM_LOW_DATA_RATE      1
#define SM_LINK_STAT_CHANGED  2     /* SM_STAT.flags; SM_ERR_OCCURRED (1) is never set */

#define NREGS        137            /* register addresses 0..136 */
#define CHAN_WIDTH   303407u        /* Hz per divider step: f = (A*17 + M*16) * CHAN_WIDTH */
#define DATA_RATE    186181u        /* bit/s */
#define VCO_LOW_RANGE 0x40          /* register 96 bit */
#define RF_TX_STATE  0x05           /* register 11 PLL_EN | XMTR_EN: the RF test's TX state */
#define RX_RSSI_RESULT 55           /* register: the receiver's RSSI, sampled as it is read */

static const char *const API_VER = "1.1.0 (stand-in)";

/* ---- Ei: error/info handles carrying the last message ---- */
typedef struct Ei { struct Ei *next; char msg[256]; } Ei;
static Ei *eiList;                  /* handles issued and not yet closed */

static Ei *eiFind(void *e)
{
    for (Ei *p = eiList; p; p = p->next)
        if (p == e) return p;
    return NULL;
}

/* Record a failure message in Ei handle e (a NULL/unknown handle records nothing). */
static void fail(void *e, const char *fmt, ...)
{
    Ei *ei = eiFind(e);
    if (!ei) return;
    va_list ap;
    va_start(ap, fmt);
    vsnprintf(ei->msg, sizeof ei->msg, fmt, ap);
    va_end(ap);
}

const char *AdkGetApiVer(void) { return API_VER; }

void EiInitSpecs(EI_SPECS *s, int size)
{
    if (!s || size < (int)sizeof *s) return;
    memset(s, 0, sizeof *s);
    s->magic = EI_MAGIC;
}

void *EiOpen(EI_SPECS *s, int size)
{
    if (!s || size < (int)sizeof *s || s->magic != EI_MAGIC) return NULL;
    Ei *ei = calloc(1, sizeof *ei);
    if (!ei) return NULL;
    ei->next = eiList;
    eiList = ei;
    return ei;
}

const char *EiGetMsg(void *e)
{
    Ei *ei = eiFind(e);
    return ei ? ei->msg : "EiGetMsg: invalid or closed Ei handle";
}

int EiClose(void *e)
{
    for (Ei **pp = &eiList; *pp; pp = &(*pp)->next)
        if (*pp == e) { *pp = (*pp)->next; free(e); return 0; }
    return -1;
}

/* ---- device state: two ADP boards, each with its ZL70251 mezzanine ---- */
typedef struct Mezz {
    int open;
    uint8_t reg[NREGS];
    SM_SURF_CONFIG cfg;
    SM_CHAN_ENTRY tab[8];
    int linkChanged;
    uint32_t sawFilt;
    int txRx;                       /* TX/RX command line level (1/0) */
    uint32_t txRxData;              /* data of the last pulse */
    int state;                      /* SURF_IDLE / SURF_BER_TX / SURF_BER_RX */
    uint64_t txStartMs, txDurMs;    /* BER TX run */
    uint32_t txPacks, txBits, txSent, txTimeMs;
    uint32_t rxBits;                /* BER RX run */
    SM_BER_RX_STAT rx;
    uint32_t rng;                   /* deterministic noise generator */
} Mezz;

typedef struct Board {
    const char *type;               /* mezzanine device type */
    const char *boardVer;
    int open, hasSaw;
    uint16_t vsup1Mv, vsup2Mv;
    Mezz mz;
} Board;

static Board boards[2] = {
    { "BASE251",   "ADP board, serial ADP-0001 (stand-in)", 0, 1, 3000, 2500, { 0 } },
    { "REMOTE251", "ADP board, serial ADP-0002 (stand-in)", 0, 0, 3000, 2500, { 0 } },
};

static Board *boardOf(Mezz *m) { return m == &boards[0].mz ? &boards[0] : &boards[1]; }
static Mezz *otherMezz(Mezz *m) { return m == &boards[0].mz ? &boards[1].mz : &boards[0].mz; }

static uint64_t entFreq(const SM_CHAN_ENTRY *c)
{
    return ((uint64_t)c->a * 17 + (uint64_t)c->m * 16) * CHAN_WIDTH;
}
static uint64_t mezzFreq(Mezz *m) { return entFreq(&m->tab[m->cfg.chan]); }

/* VCO bands (kHz) as the forms list them: index j is band j/2, odd j the half band (8|n). */
static const uint32_t bandMin[16] = { 778400, 789700, 800300, 812600, 822900, 836200, 848400,
    862900, 860400, 875800, 888100, 905300, 919300, 938350, 934500, 954500 };
static const uint32_t bandMax[16] = { 803000, 815400, 827050, 840550, 851900, 866700, 880200,
    896700, 893250, 910700, 924550, 943900, 959600, 981300, 977200, 1000100 };

/* The band whose centre lies nearest f among those containing it (f above 795 MHz). */
static uint8_t vcoBandOf(uint64_t fHz)
{
    uint32_t f = (uint32_t)(fHz / 1000), best = 0, bestDiff = UINT32_MAX;
    for (uint32_t j = 0; j < 16; j++) {
        if (f < bandMin[j] || f >= bandMax[j]) continue;
        uint32_t c = (bandMin[j] + bandMax[j]) / 2, d = f > c ? f - c : c - f;
        if (d < bestDiff) { bestDiff = d; best = j; }
    }
    return (uint8_t)((best & 1) ? (8 | (best / 2)) : best / 2);
}

/* The synthesizer registers follow the configured channel: 95 = M, 96 bits 0-5 = A
 * (bits 6-7, VCO_LOW_RANGE and CH_LO_CTRL, are kept as written). */
static void syncSynthRegs(Mezz *m)
{
    const SM_CHAN_ENTRY *c = &m->tab[m->cfg.chan];
    m->reg[95] = c->m;
    m->reg[96] = (uint8_t)((m->reg[96] & 0xC0) | (c->a & 0x3F));
}

static void initMezz(Mezz *m, uint32_t seed)
{
    memset(m, 0, sizeof *m);
    /* Default channel table: 8 consecutive channels from 868.047 MHz (b = 2861..2868),
     * A/M split the way the forms' btnApplyBaseFreq does it. */
    for (uint32_t i = 0; i < 8; i++) {
        uint32_t b = 2861 + i, a = (b - 5) % 16 + 5;
        m->tab[i].a = (uint8_t)a;
        m->tab[i].m = (uint8_t)((b - a * 17) / 16);
        m->tab[i].vcoFreq = vcoBandOf(entFreq(&m->tab[i]));
    }
    m->cfg.chan = 0;
    m->cfg.flags = 0;               /* high data rate */
    /* Register defaults: zero except where the program expects a sensible value. */
    m->reg[10] = 0x40;              /* MAC_CTL2 (value the factory RSSI test restores) */
    m->reg[20] = 0x30;              /* RF_CTL4: PA power 48 */
    m->reg[33] = 32;                /* XO trim (0..63) */
    m->reg[35] = 16;                /* mod DAC trim (0..31) */
    m->reg[36] = 128;               /* Gaussian filter trim */
    m->reg[37] = 32;                /* VCO amp trim (0..63) */
    m->reg[38] = 16;                /* antenna trim (0..31) */
    m->reg[39] = 16;                /* PD trim (0..31) */
    m->reg[40] = 16;                /* LNA load tune (0..31) */
    m->reg[47] = 0x07;              /* LNA gain b'0111 */
    m->reg[52] = 10;                /* RX RSSI threshold (0..31) */
    m->reg[75] = 0x9a; m->reg[76] = 0x29; m->reg[77] = 0x8f;   /* values the factory */
    m->reg[78] = 0x4d; m->reg[79] = 0xb1;                      /* BER test restores */
    m->reg[81] = 16;                /* preamble count */
    m->reg[97] = 0x07;              /* synth ctl (see disabRxTest) */
    for (int r = 111; r <= 116; r += 2) { m->reg[r] = 0x00; m->reg[r + 1] = 0x04; } /* VFT 1024 */
    syncSynthRegs(m);
    m->linkChanged = 1;
    m->sawFilt = 16;                /* EUR SAW filter, matching the 868 MHz default table */
    m->state = SURF_IDLE;
    m->rng = seed;
}

__attribute__((constructor)) static void initDevices(void)
{
    initMezz(&boards[0].mz, 0x2545F491u);
    initMezz(&boards[1].mz, 0x9E3779B9u);
}

static uint64_t nowMs(void)
{
    struct timespec ts;
    clock_gettime(CLOCK_MONOTONIC, &ts);
    return (uint64_t)ts.tv_sec * 1000u + (uint64_t)ts.tv_nsec / 1000000u;
}

/* Packets sent by tx reach the other module if it is in BER RX on the same frequency
 * with the same bits per packet (an error-free link: no bit errors). */
static void deliver(Mezz *tx, uint32_t n)
{
    Mezz *rx = otherMezz(tx);
    if (n == 0 || rx->state != SURF_BER_RX || rx->rxBits != tx->txBits
        || mezzFreq(rx) != mezzFreq(tx))
        return;
    uint32_t c = rx->rx.packCount + n;
    rx->rx.packCount = (uint16_t)(c > 0xFFFF ? 0xFFFF : c);
}

/* Bring BER TX runs up to date (lazily, on every mezzanine call): packets are delivered
 * progressively; once the run's time is up the module goes idle and keeps that time. */
static void tick(void)
{
    uint64_t now = nowMs();
    for (int i = 0; i < 2; i++) {
        Mezz *m = &boards[i].mz;
        if (m->state != SURF_BER_TX) continue;
        uint64_t el = now - m->txStartMs, sent;
        int done = el >= m->txDurMs;
        if (done)
            sent = m->txPacks;
        else {
            sent = el * DATA_RATE / (1000u * (uint64_t)m->txBits);  /* txBits > 0 here */
            if (sent > m->txPacks) sent = m->txPacks;
        }
        deliver(m, (uint32_t)(sent - m->txSent));
        m->txSent = (uint32_t)sent;
        m->txTimeMs = (uint32_t)(done ? m->txDurMs : el);
        if (done) m->state = SURF_IDLE;
    }
}

/* Stop any BER run of m (TX keeps the time it ran). */
static void stopBer(Mezz *m)
{
    tick();
    if (m->state == SURF_BER_TX) m->txTimeMs = (uint32_t)(nowMs() - m->txStartMs);
    m->state = SURF_IDLE;
}

/* ---- handle checks ---- */
static Board *getAdp(void *id, void *e, const char *fn)
{
    for (int i = 0; i < 2; i++)
        if (id == &boards[i] && boards[i].open) return &boards[i];
    fail(e, "%s: invalid or closed ADP handle.", fn);
    return NULL;
}

static Mezz *getSm(void *id, void *e, const char *fn)
{
    tick();
    for (int i = 0; i < 2; i++)
        if (id == &boards[i].mz && boards[i].open && boards[i].mz.open) return &boards[i].mz;
    fail(e, "%s: invalid or closed mezzanine handle.", fn);
    return NULL;
}

static int badSize(int size, size_t need, void *e, const char *fn)
{
    if (size >= (int)need) return 0;
    fail(e, "%s: structure size %d too small (need %d).", fn, size, (int)need);
    return 1;
}

/* ---- ADP boards ---- */
/* The ADC count CommonApi's conversion turns back into mv (smallest count whose
 * converted value reaches mv, using the very same double expression). */
static double adcToMv(unsigned adc) { return adc * 2.5 * 1.43 * 1000.0 / 4095.0; }
static uint16_t mvToAdc(unsigned mv)
{
    for (unsigned adc = 0; adc <= 4095; adc++)
        if ((uint16_t)adcToMv(adc) >= mv) return (uint16_t)adc;
    return 4095;
}

void AdpInitSpecs(ADP_SPECS *s, int size)
{
    if (!s || size < (int)sizeof *s) return;
    memset(s, 0, sizeof *s);
    s->magic = ADP_MAGIC;
}

void *AdpOpen(ADP_SPECS *s, int size, void *e)
{
    if (!s || badSize(size, sizeof *s, e, "AdpOpen")) return NULL;
    if (s->magic != ADP_MAGIC) { fail(e, "AdpOpen: specs not initialized by AdpInitSpecs()."); return NULL; }
    if (s->remote) { fail(e, "AdpOpen: remote ADP boards are not supported by this stand-in."); return NULL; }
    Board *b = NULL;
    if (s->localMezzDevType) {
        /* The type's bytes have no terminating NUL: compare no further than the known
         * names' length (strncmp also stops at the first differing byte). */
        for (int i = 0; i < 2 && !b; i++)
            if (strncmp(s->localMezzDevType, boards[i].type, strlen(boards[i].type)) == 0)
                b = &boards[i];
        if (!b) { fail(e, "AdpOpen: no ADP board with that mezzanine type (known: BASE251, REMOTE251)."); return NULL; }
        if (b->open) { fail(e, "AdpOpen: the ADP board with the %s mezzanine is already open.", b->type); return NULL; }
    } else {
        for (int i = 0; i < 2 && !b; i++)
            if (!boards[i].open) b = &boards[i];
        if (!b) { fail(e, "AdpOpen: no ADP board left that is not already open."); return NULL; }
    }
    b->open = 1;
    return b;
}

int AdpClose(void *adpId, void *e)
{
    Board *b = getAdp(adpId, e, "AdpClose"); if (!b) return -1;
    if (b->mz.open) { stopBer(&b->mz); b->mz.open = 0; }  /* the mezzanine handle dies with it */
    b->open = 0;
    return 0;
}

int AdpGetStat(void *adpId, ADP_STAT *st, uint32_t size, void *e)
{
    Board *b = getAdp(adpId, e, "AdpGetStat");
    if (!b || !st || badSize((int)size, sizeof *st, e, "AdpGetStat")) return -1;
    memset(st, 0, sizeof *st);      /* flags: ADP_ERR_OCCURRED never set */
    st->vsup1Adc = mvToAdc(b->vsup1Mv);
    st->vsup2Adc = mvToAdc(b->vsup2Mv);
    return 0;
}

int AdpGetBoardVer(void *adpId, char *buf, int size, void *e)
{
    Board *b = getAdp(adpId, e, "AdpGetBoardVer"); if (!b) return -1;
    if (!buf || size <= 0) { fail(e, "AdpGetBoardVer: no buffer."); return -1; }
    snprintf(buf, (size_t)size, "%s", b->boardVer);
    return 0;
}

int AdpSetVsup(void *adpId, uint32_t vsup1Mv, uint32_t vsup2Mv, void *e)
{
    Board *b = getAdp(adpId, e, "AdpSetVsup"); if (!b) return -1;
    /* 1000 mV up to the ADC's full scale (the status shows four digits, "x.xxx V"). */
    unsigned maxMv = (uint16_t)adcToMv(4095);
    if (vsup1Mv < 1000 || vsup1Mv > maxMv || vsup2Mv < 1000 || vsup2Mv > maxMv) {
        fail(e, "AdpSetVsup: VSUP1 %u mV / VSUP2 %u mV out of range (1000..%u mV).",
             vsup1Mv, vsup2Mv, maxMv);
        return -1;
    }
    b->vsup1Mv = (uint16_t)vsup1Mv;
    b->vsup2Mv = (uint16_t)vsup2Mv;
    return 0;
}

int AdpGetConfig(void *adpId, ADP_CONFIG *c, int size, void *e)
{
    Board *b = getAdp(adpId, e, "AdpGetConfig");
    if (!b || !c || badSize(size, sizeof *c, e, "AdpGetConfig")) return -1;
    memset(c, 0, sizeof *c);
    c->pow.vsup1Mv = b->vsup1Mv;
    c->pow.vsup2Mv = b->vsup2Mv;
    return 0;
}

/* ---- mezzanines ---- */
void SmInitSpecs(SM_SPECS *s, int size)
{
    if (!s || size < (int)sizeof *s) return;
    memset(s, 0, sizeof *s);
    s->magic = SM_MAGIC;
}

void *SmOpen(SM_SPECS *s, int size, void *e)
{
    if (!s || badSize(size, sizeof *s, e, "SmOpen")) return NULL;
    if (s->magic != SM_MAGIC) { fail(e, "SmOpen: specs not initialized by SmInitSpecs()."); return NULL; }
    Board *b = getAdp(s->localAdpId, e, "SmOpen");
    if (!b) return NULL;
    if (b->mz.open) { fail(e, "SmOpen: the %s mezzanine is already open.", b->type); return NULL; }
    tick();
    b->mz.open = 1;
    b->mz.linkChanged = 1;
    return &b->mz;
}

/* Closing keeps the mezzanine's registers, configuration and table (the hardware keeps
 * them) but stops a BER run. */
int SmClose(void *smId, void *e)
{
    Mezz *m = getSm(smId, e, "SmClose"); if (!m) return -1;
    stopBer(m);
    m->open = 0;
    return 0;
}

int SmGetMezzVer(void *smId, char *buf, int size, void *e)
{
    Mezz *m = getSm(smId, e, "SmGetMezzVer"); if (!m) return -1;
    if (!buf || size <= 0) { fail(e, "SmGetMezzVer: no buffer."); return -1; }
    snprintf(buf, (size_t)size, "%s mezzanine, ZL70251 (ID 0x16), firmware 1.1.0 (stand-in)",
             boardOf(m)->type);
    return 0;
}

int SmGetStat(void *smId, SM_STAT *st, int size, void *e)
{
    Mezz *m = getSm(smId, e, "SmGetStat");
    if (!m || !st || badSize(size, sizeof *st, e, "SmGetStat")) return -1;
    st->flags = m->linkChanged ? SM_LINK_STAT_CHANGED : 0;
    st->surfState = (uint8_t)m->state;
    m->linkChanged = 0;
    return 0;
}

int SmGetLinkStat(void *smId, SM_LINK_STAT *ls, int size, void *e)
{
    Mezz *m = getSm(smId, e, "SmGetLinkStat");
    if (!m || !ls || badSize(size, sizeof *ls, e, "SmGetLinkStat")) return -1;
    const SM_CHAN_ENTRY *c = &m->tab[m->cfg.chan];
    ls->chan = m->cfg.chan;
    ls->a = (uint8_t)((c->a & 0x3F) | (m->reg[96] & VCO_LOW_RANGE));
    ls->m = c->m;
    ls->vcoFreq = c->vcoFreq;
    return 0;
}

int SmGetConfig(void *smId, SM_SURF_CONFIG *c, int size, void *e)
{
    Mezz *m = getSm(smId, e, "SmGetConfig");
    if (!m || !c || badSize(size, sizeof *c, e, "SmGetConfig")) return -1;
    *c = m->cfg;
    return 0;
}

int SmSetConfig(void *smId, const SM_SURF_CONFIG *c, int size, void *e)
{
    Mezz *m = getSm(smId, e, "SmSetConfig");
    if (!m || !c || badSize(size, sizeof *c, e, "SmSetConfig")) return -1;
    if (c->chan > 7) { fail(e, "SmSetConfig: channel %u out of range (0..7).", c->chan); return -1; }
    m->cfg = *c;
    syncSynthRegs(m);
    m->linkChanged = 1;
    return 0;
}

static unsigned rssiOn(Mezz *m, uint64_t f, unsigned *peak);

/* remote (register access over the air to the peer) is accepted and ignored: this
 * stand-in reads and writes the local chip's registers only. */
int SmReadReg(void *smId, uint32_t reg, unsigned char remote, void *e)
{
    Mezz *m = getSm(smId, e, "SmReadReg"); if (!m) return -1;
    if (reg >= NREGS) { fail(e, "SmReadReg: register address %u out of range (0..%d).", reg, NREGS - 1); return -1; }
    (void)remote;
    unsigned peak;
    if (reg == RX_RSSI_RESULT) m->reg[reg] = (uint8_t)rssiOn(m, mezzFreq(m), &peak);
    return m->reg[reg];
}

int SmWriteReg(void *smId, uint32_t reg, uint32_t val, unsigned char remote, void *e)
{
    Mezz *m = getSm(smId, e, "SmWriteReg"); if (!m) return -1;
    if (reg >= NREGS) { fail(e, "SmWriteReg: register address %u out of range (0..%d).", reg, NREGS - 1); return -1; }
    (void)remote;
    m->reg[reg] = (uint8_t)(val & 0xFF);
    return 0;
}

int SmGetChanTable(void *smId, SM_CHAN_TABLE_BUF *t, int size, void *e)
{
    Mezz *m = getSm(smId, e, "SmGetChanTable");
    if (!m || !t || badSize(size, sizeof *t, e, "SmGetChanTable")) return -1;
    memcpy(t->e, m->tab, sizeof m->tab);
    return 0;
}

int SmSetChanTable(void *smId, const SM_CHAN_TABLE_BUF *t, int size, void *e)
{
    Mezz *m = getSm(smId, e, "SmSetChanTable");
    if (!m || !t || badSize(size, sizeof *t, e, "SmSetChanTable")) return -1;
    for (int i = 0; i < 8; i++) {
        /* A is 6 bits, the VCO band 0..7 or 8|n; the frequency must lie within the
         * synthesizer's VCO span (769.8 .. 1000.1 MHz). */
        const SM_CHAN_ENTRY *c = &t->e[i];
        uint64_t f = entFreq(c);
        if (c->a > 63 || c->vcoFreq > 15 || f < 769800000u || f > 1000100000u) {
            fail(e, "SmSetChanTable: entry %d (A %u, M %u, VCO band %u, %.3f MHz) is invalid.",
                 i, c->a, c->m, c->vcoFreq, f / 1e6);
            return -1;
        }
    }
    memcpy(m->tab, t->e, sizeof m->tab);
    syncSynthRegs(m);
    m->linkChanged = 1;
    return 0;
}

/* Starting a BER run while one is going restarts: the old run stops first. */
int SmStartBerTx(void *smId, uint32_t packCount, uint32_t bitsPerPack, void *e)
{
    Mezz *m = getSm(smId, e, "SmStartBerTx"); if (!m) return -1;
    stopBer(m);
    uint64_t bits = (uint64_t)packCount * bitsPerPack;
    m->txPacks = packCount;
    m->txBits = bitsPerPack;
    m->txSent = 0;
    m->txTimeMs = 0;
    m->txStartMs = nowMs();
    m->txDurMs = (bits * 1000u + DATA_RATE - 1) / DATA_RATE;   /* rounded up: >= 1 ms if any bits */
    if (bitsPerPack == 0) m->txPacks = 0;   /* empty packets: nothing to send */
    m->state = SURF_BER_TX;
    tick();
    return 0;
}

int SmGetBerTxStat(void *smId, SM_BER_TX_STAT *st, int size, void *e)
{
    Mezz *m = getSm(smId, e, "SmGetBerTxStat");
    if (!m || !st || badSize(size, sizeof *st, e, "SmGetBerTxStat")) return -1;
    st->timeMs = m->txTimeMs;       /* the finished run's time (time so far while running) */
    return 0;
}

int SmStartBerRx(void *smId, uint32_t bitsPerPack, void *e)
{
    Mezz *m = getSm(smId, e, "SmStartBerRx"); if (!m) return -1;
    stopBer(m);
    memset(&m->rx, 0, sizeof m->rx);
    m->rxBits = bitsPerPack;
    m->state = SURF_BER_RX;
    return 0;
}

int SmGetBerRxStat(void *smId, SM_BER_RX_STAT *st, int size, void *e)
{
    Mezz *m = getSm(smId, e, "SmGetBerRxStat");
    if (!m || !st || badSize(size, sizeof *st, e, "SmGetBerRxStat")) return -1;
    *st = m->rx;
    return 0;
}

int SmAbortSurf(void *smId, void *e)
{
    Mezz *m = getSm(smId, e, "SmAbortSurf"); if (!m) return -1;
    stopBer(m);
    return 0;
}

static uint32_t nextRand(Mezz *m)
{
    uint32_t x = m->rng;
    x ^= x << 13; x ^= x >> 17; x ^= x << 5;
    return m->rng = x;
}

/* Does module m transmit on frequency f (BER TX, or the RF test's TX state in register 11)? */
static int transmitsOn(Mezz *m, uint64_t f)
{
    return (m->state == SURF_BER_TX || (m->reg[11] & RF_TX_STATE) == RF_TX_STATE)
           && mezzFreq(m) == f;
}

/* RSSI (5 bits) of module m's receiver on frequency f: the noise floor, 3..6, or, where the other
 * module transmits, its signal, which follows its PA power (register 20 bits 0-5): 16 + PA/4, e.g.
 * 28..29 at the default PA power 48, near saturation as for two modules side by side. */
static unsigned rssiOn(Mezz *m, uint64_t f, unsigned *peak)
{
    uint32_t x = nextRand(m);
    unsigned ave;
    Mezz *o = otherMezz(m);
    if (transmitsOn(o, f)) {
        ave = 16 + (o->reg[20] & 63) / 4 + x % 2;
        *peak = ave + 1 + (x >> 8) % 2;
    } else {
        ave = 3 + x % 4;
        *peak = ave + 1 + (x >> 8) % 4;
    }
    if (*peak > 31) *peak = 31;
    return ave > 31 ? 31 : ave;
}

/* Average and peak RSSI on a channel of the module's table (see rssiOn). */
int SmRssi(void *smId, uint32_t chan, SM_RSSI *r, int size, void *e)
{
    Mezz *m = getSm(smId, e, "SmRssi");
    if (!m || !r || badSize(size, sizeof *r, e, "SmRssi")) return -1;
    if (chan > 7) { fail(e, "SmRssi: channel %u out of range (0..7).", chan); return -1; }
    unsigned peak;
    r->ave = (uint8_t)rssiOn(m, entFreq(&m->tab[chan]), &peak);
    r->peak = (uint8_t)peak;
    return 0;
}

int SmSetTxRx(void *smId, int txRx, uint32_t txData, void *e)
{
    Mezz *m = getSm(smId, e, "SmSetTxRx"); if (!m) return -1;
    if (txRx == 1 || txRx == 0)
        m->txRx = txRx;
    else if (txRx == -1)
        m->txRxData = txData;       /* a pulse carrying data: the level returns to what it was */
    else {
        fail(e, "SmSetTxRx: txRx %d invalid (1 high, 0 low, -1 pulse).", txRx);
        return -1;
    }
    return 0;
}

int SmGetTxRx(void *smId, int *txRx, void *e)
{
    Mezz *m = getSm(smId, e, "SmGetTxRx"); if (!m) return -1;
    if (txRx) *txRx = m->txRx;
    return 0;
}

/* Calibrations write the trim registers with values that follow the current channel's
 * frequency f linearly over 779..965 MHz (t = 0..1000). */
int SmCalibrate(void *smId, uint32_t cal, void *e)
{
    Mezz *m = getSm(smId, e, "SmCalibrate"); if (!m) return -1;
    if (cal > SM_VCO_FREQ_CALS) { fail(e, "SmCalibrate: unknown calibration %u.", cal); return -1; }
    int64_t f = (int64_t)mezzFreq(m), t = (f - 779000000) / 186000;
    if (t < 0) t = 0;
    if (t > 1000) t = 1000;
    if (cal == SM_ALL_SURF_CALS || cal == SM_ANT_CAL)
        m->reg[38] = (uint8_t)(28 - 24 * t / 1000);           /* antenna trim 28..4 */
    if (cal == SM_ALL_SURF_CALS || cal == SM_LNA_CAL)
        m->reg[40] = (uint8_t)(26 - 20 * t / 1000);           /* LNA load tune 26..6 */
    if (cal == SM_ALL_SURF_CALS || cal == SM_VCO_FREQ_CALS) {
        unsigned rx = (unsigned)(400 + 1200 * t / 1000);      /* VFT words, 11 bits */
        unsigned vft[3] = { rx, rx + 40, rx + 90 };           /* RX, PA off, PA on */
        m->reg[37] = (uint8_t)(20 + 30 * t / 1000);           /* VCO amp trim 20..50 */
        for (int i = 0; i < 3; i++) {
            m->reg[111 + 2 * i] = (uint8_t)(vft[i] & 0xFF);
            m->reg[112 + 2 * i] = (uint8_t)(vft[i] >> 8);
        }
    }
    return 0;
}

/* Only BASE251 carries a SAW filter; the remote module refuses set and get. */
int SmSetSawFilt(void *smId, uint32_t sawFilt, void *e)
{
    Mezz *m = getSm(smId, e, "SmSetSawFilt"); if (!m) return -1;
    if (!boardOf(m)->hasSaw) { fail(e, "SmSetSawFilt: no SAW filter on the %s module.", boardOf(m)->type); return -1; }
    if (sawFilt != 0 && sawFilt != 8 && sawFilt != 16) {
        fail(e, "SmSetSawFilt: SAW filter setting %u invalid (0 bypass, 8 US, 16 EUR).", sawFilt);
        return -1;
    }
    m->sawFilt = sawFilt;
    return 0;
}

int SmGetSawFilt(void *smId, int *sawFilt, void *e)
{
    Mezz *m = getSm(smId, e, "SmGetSawFilt"); if (!m) return -1;
    if (!boardOf(m)->hasSaw) { fail(e, "SmGetSawFilt: no SAW filter on the %s module.", boardOf(m)->type); return -1; }
    if (sawFilt) *sawFilt = (int)m->sawFilt;
    return 0;
}
