/*
 * Stand-in for the native IntelligenceLab package (VSIntelligenceLabPkg260.bpl), which can't be
 * had: the classifiers that the demos and the example train and query do their small work for
 * real. Neural network (back-propagation and RProp training, following the trainer's termination
 * criteria, weights and scaling settings and the network's hidden layers), k-nearest-neighbour,
 * Gaussian naive Bayes, a radial basis function network of influence fields, and a
 * self-organizing map. Predict calls the registered OnResult callback with the sender, the features
 * buffer and the classifier's result object, a handle whose properties hold what was computed.
 * A property never set counts with the default that the C# wrapper declares.
 */
#include <math.h>
#include <stdlib.h>
#include <string.h>
#include <stdio.h>
#include "ixstub.h"

enum { NN = 1, KNN, NB, RBF, SOM };
#define MAXL 16

typedef struct {
	int kind, nin, nout, n, cap;  /* features, outputs, samples (KNN, NB) or neurons (RBF) or nodes (SOM) */
	double *x, *y, *fw, *field;   /* n x nin values, n categories, n x nin feature weights, RBF fields */
	/* neural network: layers 0..nl, weights of layer l at off[l], size[l] x (size[l - 1] + 1) */
	int nl, size[MAXL], type[MAXL], off[MAXL + 1];
	double *w, *dw, *g, *gp, *xo, *xs, *yo, *ys, *a[MAXL], *d[MAXL];
	/* naive Bayes; self-organizing map: nodes a row, hexagonal */
	int nc, width, hex;
	double *cls, *mean, *var, *prior;
} model;

/* ---- helpers ------------------------------------------------------------------------------- */

static uint64_t rs;
static double rnd(void) { rs ^= rs >> 12; rs ^= rs << 25; rs ^= rs >> 27; return (double)((rs * 2685821657736338717ULL) >> 11) / 9007199254740992.0; }

static double prop_d(void *h, const char *k, double def) { if (h && ix_has(h, k)) ix_get(h, k, &def, sizeof def, 'd', NULL); return def; }
static int64_t prop_i(void *h, const char *k, int64_t def) { if (h && ix_has(h, k)) ix_get(h, k, &def, sizeof def, 'i', NULL); return def; }
static void set_d(void *h, const char *k, double v) { ix_set(h, k, &v, sizeof v, 'd'); }
static void set_i(void *h, const char *k, int64_t v) { ix_set(h, k, &v, sizeof v, 'i'); }
static void *child(void *h, const char *k) { void *c = NULL; ix_get(h, k, &c, sizeof c, 'p', NULL); return c; }
static const char *item(char *k, int i) { return ix_key(k, 32, "Items", 1, (int64_t)i); }

static model *mdl(void *h, int kind)
{
	model *m = NULL;
	if (ix_has(h, "ix:model")) ix_get(h, "ix:model", &m, sizeof m, 'p', NULL);
	if (!m && kind) { m = calloc(1, sizeof *m); m->kind = kind; ix_set(h, "ix:model", &m, sizeof m, 'p'); }
	return m;
}

static int kind_of(void *h)
{
	const char *c = ix_class(h);
	return strstr(c, "KNearest") ? KNN : strstr(c, "NaiveBayes") ? NB : strstr(c, "RadialBasis") ? RBF : strstr(c, "NeuralNetwork") ? NN : 0;
}

/* A matrix (ISLRealBufferArray) as rows x cols doubles, a real buffer as its n doubles. */
static double *mat(void *b, uint32_t *r, uint32_t *c) { ix_mat_shape(b, r, c); return ix_buf_real(b); }
static double *vec(void *b, uint32_t *n) { *n = ix_buf_size(b); return ix_buf_real(b); }

static void push(model *m, const double *x, int nin, double y, const double *fw)
{
	int i;
	if (m->nin != nin) m->n = m->cap = 0; /* other features: the samples so far are dropped */
	m->nin = nin;
	if (m->n == m->cap) {
		m->cap = m->cap ? 2 * m->cap : 64;
		m->x = realloc(m->x, sizeof(double) * m->cap * nin);
		m->fw = realloc(m->fw, sizeof(double) * m->cap * nin);
		m->y = realloc(m->y, sizeof(double) * m->cap);
		m->field = realloc(m->field, sizeof(double) * m->cap);
	}
	for (i = 0; i < nin; i++) {
		m->x[m->n * nin + i] = x ? x[i] : 0;
		m->fw[m->n * nin + i] = fw ? fw[i] : 1;
	}
	m->y[m->n++] = y;
}

/* Distance by the NormType (L1, L2, C), each feature weighted. */
static double dist(const double *a, const double *b, int n, const double *w1, const double *w2, int norm)
{
	double s = 0, t;
	int i;
	for (i = 0; i < n; i++) {
		t = fabs(a[i] - b[i]) * (w1 ? w1[i] : 1) * (w2 ? w2[i] : 1);
		s = norm == 1 ? s + t * t : norm == 2 ? (t > s ? t : s) : s + t;
	}
	return norm == 1 ? sqrt(s) : s;
}

/* The OnResult callback: (handler instance, instance, sender, features, result). */
typedef void (*result_cb)(void *, void *, void *, void *, void *);
static void fire(void *h, void *features, void *res)
{
	result_cb fn;
	void *inst;
	if (ix_get_cb(h, "OnResult", (void **)&fn, &inst) && fn) fn(h, inst, h, features, res);
}

/* The result's Results buffer is one object, refilled by each prediction. */
static void set_results(void *res, const double *v, int n, int cls)
{
	void *b = NULL;
	if (ix_has(res, "Results")) ix_get(res, "Results", &b, sizeof b, 'o', NULL);
	else if ((b = ix_create("ISLRealBuffer", NULL, NULL, NULL, 0, -1))) ix_set(res, "Results", &b, sizeof b, 'o');
	if (b && ixb_Resize_2(b, n, 0)) memcpy(ix_buf_real(b), v, sizeof(double) * n);
	if (b) ix_Release(b);
	set_i(res, "ResultClass", cls);
}

/* ---- neural network ------------------------------------------------------------------------ */

static double fa(int t, double x) { return t == 1 ? exp(-x * x) : t == 2 ? x : 1 / (1 + exp(-x)); }
static double fd(int t, double x, double y) { return t == 1 ? -2 * x * y : t == 2 ? 1 : y * (1 - y); }

static void forward(model *m)
{
	int l, j, i;
	for (l = 1; l <= m->nl; l++)
		for (j = 0; j < m->size[l]; j++) {
			double *w = m->w + m->off[l] + j * (m->size[l - 1] + 1), s = w[m->size[l - 1]];
			for (i = 0; i < m->size[l - 1]; i++) s += w[i] * m->a[l - 1][i];
			m->d[l][j] = s; /* the net input, until backward() makes it the delta */
			m->a[l][j] = fa(m->type[l], s);
		}
}

/* Gradient of 0.5 * weight * error^2 for the scaled target t, added to g; returns the error^2. */
static double backward(model *m, const double *t, double sw, double *g)
{
	int l, j, i, k, L = m->nl;
	double e2 = 0;
	for (j = 0; j < m->size[L]; j++) {
		double e = m->a[L][j] - t[j];
		e2 += e * e;
		m->d[L][j] = sw * e * fd(m->type[L], m->d[L][j], m->a[L][j]);
	}
	for (l = L - 1; l >= 1; l--)
		for (j = 0; j < m->size[l]; j++) {
			double s = 0;
			for (k = 0; k < m->size[l + 1]; k++) s += m->w[m->off[l + 1] + k * (m->size[l] + 1) + j] * m->d[l + 1][k];
			m->d[l][j] = s * fd(m->type[l], m->d[l][j], m->a[l][j]);
		}
	for (l = 1; l <= L; l++)
		for (j = 0; j < m->size[l]; j++) {
			double *gw = g + m->off[l] + j * (m->size[l - 1] + 1);
			for (i = 0; i < m->size[l - 1]; i++) gw[i] += m->d[l][j] * m->a[l - 1][i];
			gw[m->size[l - 1]] += m->d[l][j];
		}
	return e2;
}

/* The layers from the network's settings; new random weights when asked or when they changed. */
static void nn_shape(model *m, void *net, int nin, int nout, int init)
{
	void *hl = child(net, "HiddenLayers");
	int n = (int)prop_i(hl, "Count", 0), l, size[MAXL], type[MAXL], same;
	char k[16];
	if (n > MAXL - 2) n = MAXL - 2;
	size[0] = nin; type[0] = 0;
	for (l = 1; l <= n; l++) {
		snprintf(k, sizeof k, "%d", l - 1);
		size[l] = (int)prop_i(child(hl, k), "CountNeurons", 5);
		type[l] = (int)prop_i(child(hl, k), "NeuronType", 0);
		if (size[l] < 1) size[l] = 1;
	}
	size[n + 1] = nout;
	type[n + 1] = (int)prop_i(child(net, "Outputs"), "NeuronType", 0);
	same = m->w && m->nl == n + 1 && !memcmp(m->size, size, sizeof(int) * (n + 2)) && !memcmp(m->type, type, sizeof(int) * (n + 2));
	if (same && !init) return;
	m->nl = n + 1; m->nin = nin; m->nout = nout;
	memcpy(m->size, size, sizeof size); memcpy(m->type, type, sizeof type);
	m->off[1] = 0;
	for (l = 1; l <= m->nl; l++) m->off[l + 1] = m->off[l] + size[l] * (size[l - 1] + 1);
	for (l = 0; l <= m->nl; l++) { m->a[l] = realloc(m->a[l], sizeof(double) * size[l]); m->d[l] = realloc(m->d[l], sizeof(double) * size[l]); }
	m->w = realloc(m->w, sizeof(double) * m->off[m->nl + 1]);
	for (l = 0; l < m->off[m->nl + 1]; l++) m->w[l] = rnd() - 0.5;
	m->xo = realloc(m->xo, sizeof(double) * nin); m->xs = realloc(m->xs, sizeof(double) * nin);
	m->yo = realloc(m->yo, sizeof(double) * nout); m->ys = realloc(m->ys, sizeof(double) * nout);
}

/* scaled = (v - o) * s: inputs onto [-1, 1], outputs onto [0.1, 0.9]; or unchanged. */
static void scaling(const double *v, int rows, int cols, int on, double lo, double hi, double *o, double *s)
{
	int r, c;
	for (c = 0; c < cols; c++) {
		double mn = INFINITY, mx = -INFINITY;
		for (r = 0; r < rows; r++) { if (v[r * cols + c] < mn) mn = v[r * cols + c]; if (v[r * cols + c] > mx) mx = v[r * cols + c]; }
		if (!on || rows == 0) { o[c] = 0; s[c] = 1; continue; }
		s[c] = mx > mn ? (hi - lo) / (mx - mn) : 1;
		o[c] = mn - lo / s[c];
	}
}

static int nn_train(void *tr, void *X, void *Y, void *SW)
{
	void *net = NULL, *tc = child(tr, "TerminationCriteria"), *wts = child(tr, "Weights");
	uint32_t r, c, yr, yc, nw = 0;
	double *x = mat(X, &r, &c), *y = mat(Y, &yr, &yc), *sw = SW ? vec(SW, &nw) : NULL, mw = 1, t[256], *tt;
	int types = (int)prop_i(tc, "TerminationTypes", 3), maxit = (int)prop_i(tc, "MaxIteration", 20);
	double eps = prop_d(tc, "Epsilon", 0.03), mse = 0, lr = prop_d(wts, "Scale", 0.1), mom = prop_d(wts, "Moment", 0.1);
	int rprop = strstr(ix_class(tr), "RProp") != NULL, it, i, j, k, W, *ord;
	model *m;
	if (ix_has(tr, "NeuralNetwork")) ix_get(tr, "NeuralNetwork", &net, sizeof net, 'p', NULL);
	if (!net || !x || !y || r == 0 || yr < r || c == 0 || yc == 0 || yc > 256) return 0;
	m = mdl(net, NN);
	rs = 0x9E3779B97F4A7C15ULL;
	nn_shape(m, net, (int)c, (int)yc, prop_i(wts, "Init", 1) != 0);
	scaling(x, r, c, prop_i(tr, "ScaleInputs", 1) != 0, -1, 1, m->xo, m->xs);
	scaling(y, r, yc, prop_i(tr, "ScaleOutputs", 1) != 0, 0.1, 0.9, m->yo, m->ys);
	if (sw && prop_i(tr, "NormalizeTrainingWeights", 0)) {
		for (mw = 0, i = 0; i < (int)nw; i++) mw += sw[i];
		mw = nw && mw > 0 ? mw / nw : 1;
	}
	W = m->off[m->nl + 1];
	m->dw = calloc(W, sizeof(double)); m->g = calloc(W, sizeof(double)); m->gp = calloc(W, sizeof(double));
	ord = malloc(sizeof(int) * r);
	for (i = 0; i < (int)r; i++) ord[i] = i;
	if (rprop) for (i = 0; i < W; i++) m->dw[i] = prop_d(wts, "Initial", 0.1);
	for (it = 0; ; ) {
		if (!rprop) for (i = r - 1; i > 0; i--) { j = (int)(rnd() * (i + 1)); k = ord[i]; ord[i] = ord[j]; ord[j] = k; }
		mse = 0;
		for (k = 0; k < (int)r; k++) {
			int s = ord[k];
			double wgt = sw && s < (int)nw ? sw[s] / mw : 1;
			for (i = 0; i < (int)c; i++) m->a[0][i] = (x[s * c + i] - m->xo[i]) * m->xs[i];
			for (j = 0, tt = y + s * yc; j < (int)yc; j++) t[j] = (tt[j] - m->yo[j]) * m->ys[j];
			forward(m);
			if (!rprop) memset(m->g, 0, sizeof(double) * W);
			mse += backward(m, t, wgt, m->g);
			if (!rprop) /* back-propagation: a step down the gradient of each sample, with momentum */
				for (i = 0; i < W; i++) {
					m->dw[i] = -lr * m->g[i] + mom * m->dw[i];
					m->w[i] += m->dw[i];
				}
		}
		if (rprop) { /* RProp: a step of its own size for each weight, by the sign of the batch gradient */
			double up = prop_d(wts, "Plus", 1.2), dn = prop_d(wts, "Minus", 0.5), lo = prop_d(wts, "Min", 4.9406564584124654e-324), hi = prop_d(wts, "Max", 50);
			for (i = 0; i < W; i++) {
				double s = m->g[i] * m->gp[i];
				if (s > 0) m->dw[i] = fmin(m->dw[i] * up, hi);
				else if (s < 0) { m->dw[i] = fmax(m->dw[i] * dn, lo); m->g[i] = 0; }
				if (m->g[i] > 0) m->w[i] -= m->dw[i]; else if (m->g[i] < 0) m->w[i] += m->dw[i];
				m->gp[i] = m->g[i];
				m->g[i] = 0;
			}
		}
		mse /= (double)r * yc;
		it++;
		if (((types & 1) && it >= maxit) || ((types & 2) && mse < eps) || (!(types & 1) && it >= 100000)) break;
	}
	free(ord); free(m->dw); free(m->g); free(m->gp);
	m->dw = m->g = m->gp = NULL;
	return it;
}

IXAPI int32_t ILNeuralNetwork_o_TILNeuralNetworkTrain_o_Method_o_Train_o_ISLRealBufferArray_o_ISLRealBufferArray(void *h, void *x, void *y) { return nn_train(h, x, y, NULL); }
IXAPI int32_t ILNeuralNetwork_o_TILNeuralNetworkTrain_o_Method_o_Train_o_ISLRealBufferArray_o_ISLRealBufferArray_o_ISLRealBuffer(void *h, void *x, void *y, void *w) { return nn_train(h, x, y, w); }

static void nn_predict(void *h, model *m, const double *f, uint32_t n, void *res)
{
	double out[256];
	int i, best = 0, L = m->nl;
	for (i = 0; i < m->nin; i++) m->a[0][i] = ((i < (int)n ? f[i] : 0) - m->xo[i]) * m->xs[i];
	forward(m);
	for (i = 0; i < m->size[L] && i < 256; i++) {
		out[i] = m->a[L][i] / m->ys[i] + m->yo[i];
		if (out[i] > out[best]) best = i;
	}
	set_results(res, out, i, best);
	(void)h;
}

/* ---- k-nearest-neighbour, naive Bayes, radial basis functions ------------------------------- */

static void knn_predict(void *h, model *m, const double *f, const double *pw, void *res)
{
	int K = (int)prop_i(h, "K", 10), norm = (int)prop_i(h, "DistanceFunction", 0), i, j, best = 0, bc = 0;
	int *ix = malloc(sizeof(int) * (m->n + 1));
	double *d = malloc(sizeof(double) * (m->n + 1));
	void *neurons = child(h, "Neurons");
	char k[32];
	if (K > m->n) K = m->n;
	for (i = 0; i < m->n; i++) { ix[i] = i; d[i] = dist(f, m->x + i * m->nin, m->nin, m->fw + i * m->nin, pw, norm); }
	for (i = 0; i < K; i++) /* the K nearest first */
		for (j = i + 1; j < m->n; j++)
			if (d[ix[j]] < d[ix[i]]) { int t = ix[i]; ix[i] = ix[j]; ix[j] = t; }
	for (i = 0; i < K; i++) { /* the class most of them have; of equal counts, the nearer */
		int c = 0;
		for (j = 0; j < K; j++) c += m->y[ix[j]] == m->y[ix[i]];
		if (c > bc) { bc = c; best = i; }
	}
	set_d(res, "ResultClass", K ? m->y[ix[best]] : 0);
	set_i(res, "MajorityCount", bc);
	set_i(res, "Count", K);
	for (i = 0; i < K; i++) {
		void *it = child(res, item(k, i)), *nr = child(neurons, item(k, ix[i]));
		set_d(it, "Distance", d[ix[i]]);
		ix_set(it, "Neuron", &nr, sizeof nr, 'p');
	}
	free(ix); free(d);
}

static int find_class(model *m, double c) { int i; for (i = 0; i < m->nc; i++) if (m->cls[i] == c) return i; return -1; }

/* The classes in ascending order, each one's features' means and variances, and its share. */
static void nb_fit(model *m)
{
	int i, j, c, nin = m->nin;
	double vmax = 0;
	m->nc = 0;
	m->cls = realloc(m->cls, sizeof(double) * (m->n + 1));
	for (i = 0; i < m->n; i++)
		if (find_class(m, m->y[i]) < 0) {
			for (c = m->nc++; c > 0 && m->cls[c - 1] > m->y[i]; c--) m->cls[c] = m->cls[c - 1];
			m->cls[c] = m->y[i];
		}
	m->mean = realloc(m->mean, sizeof(double) * (m->nc * nin + 1)); m->var = realloc(m->var, sizeof(double) * (m->nc * nin + 1));
	m->prior = realloc(m->prior, sizeof(double) * (m->nc + 1));
	memset(m->mean, 0, sizeof(double) * m->nc * nin); memset(m->var, 0, sizeof(double) * m->nc * nin); memset(m->prior, 0, sizeof(double) * m->nc);
	for (i = 0; i < m->n; i++) {
		c = find_class(m, m->y[i]);
		m->prior[c]++;
		for (j = 0; j < nin; j++) m->mean[c * nin + j] += m->x[i * nin + j];
	}
	for (c = 0; c < m->nc; c++) for (j = 0; j < nin; j++) m->mean[c * nin + j] /= m->prior[c];
	for (i = 0; i < m->n; i++) {
		c = find_class(m, m->y[i]);
		for (j = 0; j < nin; j++) m->var[c * nin + j] += pow(m->x[i * nin + j] - m->mean[c * nin + j], 2) / m->prior[c];
	}
	for (j = 0; j < m->nc * nin; j++) if (m->var[j] > vmax) vmax = m->var[j];
	for (j = 0; j < m->nc * nin; j++) m->var[j] += 1e-9 * vmax + 1e-12;
	for (c = 0; c < m->nc; c++) m->prior[c] /= m->n;
}

static void nb_predict(model *m, const double *f, void *res)
{
	double lp[256], mx = -INFINITY, s = 0;
	int c, j, best = 0, nc = m->nc < 256 ? m->nc : 256;
	char k[32];
	for (c = 0; c < nc; c++) {
		lp[c] = log(m->prior[c]);
		for (j = 0; j < m->nin; j++) {
			double v = m->var[c * m->nin + j], e = f[j] - m->mean[c * m->nin + j];
			lp[c] -= 0.5 * log(2 * M_PI * v) + e * e / (2 * v);
		}
		if (lp[c] > mx) { mx = lp[c]; best = c; }
	}
	for (c = 0; c < nc; c++) s += exp(lp[c] - mx);
	set_d(res, "ResultClass", nc ? m->cls[best] : 0);
	set_i(res, "Count", nc);
	for (c = 0; c < nc; c++) {
		void *it = child(res, item(k, c));
		set_d(it, "Probability", exp(lp[c] - mx) / s);
		set_d(it, "ResultClass", m->cls[c]);
	}
}

/* Influence fields: a sample no neuron of its category covers becomes a neuron whose field reaches
 * to the nearest neuron of another category (between MinInfluenceField and MaxInfluenceField);
 * fields of other categories that cover the sample shrink to it. Returns whether anything changed. */
static int rbf_learn(void *h, model *m, const double *x, int nin, double cat, const double *fw)
{
	double mn = prop_d(h, "MinInfluenceField", 2), mx = prop_d(h, "MaxInfluenceField", 4000), near = mx;
	int norm = (int)prop_i(h, "DistanceFunction", 1), i, covered = 0, changed = 0;
	if (m->n && m->nin != nin) m->n = 0;
	for (i = 0; i < m->n; i++) {
		double d = dist(x, m->x + i * nin, nin, m->fw + i * nin, NULL, norm);
		if (m->y[i] == cat) covered |= d < m->field[i];
		else {
			if (d < m->field[i]) { m->field[i] = fmax(d, mn); changed = 1; }
			if (d < near) near = d;
		}
	}
	if (covered) return changed;
	push(m, x, nin, cat, fw);
	m->field[m->n - 1] = fmax(near, mn);
	return 1;
}

static void rbf_predict(void *h, model *m, const double *f, const double *pw, void *res)
{
	double act[256] = { 0 }, r, br = INFINITY, cls[256];
	int norm = (int)prop_i(h, "DistanceFunction", 1), i, c, nc = 0, best = -1;
	for (i = 0; i < m->n; i++) {
		for (c = 0; c < nc && cls[c] != m->y[i]; c++) {}
		if (c == nc && nc < 256) cls[nc++] = m->y[i];
		r = dist(f, m->x + i * m->nin, m->nin, m->fw + i * m->nin, pw, norm) / m->field[i];
		if (c < nc && 1 - r > act[c]) act[c] = 1 - r;
		if (r < br) { br = r; best = i; }
	}
	for (i = 1; i < nc; i++) /* the classes in ascending order */
		for (c = i; c > 0 && cls[c - 1] > cls[c]; c--) { r = cls[c]; cls[c] = cls[c - 1]; cls[c - 1] = r; r = act[c]; act[c] = act[c - 1]; act[c - 1] = r; }
	set_results(res, act, nc, best >= 0 ? (int)lround(m->y[best]) : 0);
}

/* Training from a matrix of features (rows) and a buffer of categories. */
static void train_set(void *h, int kind, void *X, void *FW, void *Y, int update)
{
	model *m = mdl(h, kind);
	uint32_t r, c, wr = 0, wc = 0, ny, i;
	double *x = mat(X, &r, &c), *w = FW ? mat(FW, &wr, &wc) : NULL, *y = vec(Y, &ny);
	int pass, changed = 1;
	if (!x || !y) return;
	if (!update) m->n = 0;
	if (kind == RBF) { /* passes over the set until the fields settle */
		for (pass = 0; changed && pass < 10; pass++)
			for (changed = 0, i = 0; i < r && i < ny; i++) changed |= rbf_learn(h, m, x + i * c, c, y[i], w && i < wr && wc == c ? w + i * c : NULL);
		return;
	}
	for (i = 0; i < r && i < ny; i++) push(m, x + i * c, c, y[i], w && i < wr && wc == c ? w + i * c : NULL);
	if (kind == NB) nb_fit(m);
	if (kind == KNN) {
		void *neurons = child(h, "Neurons");
		char k[32];
		set_i(neurons, "Count", m->n);
		for (i = 0; i < (uint32_t)m->n; i++) set_d(child(neurons, item(k, i)), "Category", m->y[i]);
	}
}

static void train_one(void *h, int kind, void *X, void *FW, double cat)
{
	model *m = mdl(h, kind);
	uint32_t n, nw = 0;
	double *x = vec(X, &n), *w = FW ? vec(FW, &nw) : NULL;
	if (!x) return;
	if (kind == RBF) rbf_learn(h, m, x, n, cat, nw == n ? w : NULL);
	else push(m, x, n, cat, nw == n ? w : NULL);
}

static void som_predict(model *m, const double *f, void *res);

static void predict(void *h, void *features, void *weights)
{
	model *m = mdl(h, 0);
	void *res = child(h, "ix:result");
	uint32_t n, nw = 0;
	double *f = vec(features, &n), *w = weights ? vec(weights, &nw) : NULL, *ff;
	if (!m || !f || (m->kind == NN ? !m->w : m->n == 0)) return;
	ff = calloc(m->nin + 1, sizeof(double));
	memcpy(ff, f, sizeof(double) * (n < (uint32_t)m->nin ? n : (uint32_t)m->nin));
	if (w && nw < (uint32_t)m->nin) w = NULL;
	switch (m->kind) {
	case NN: nn_predict(h, m, f, n, res); break;
	case KNN: knn_predict(h, m, ff, w, res); break;
	case NB: nb_predict(m, ff, res); break;
	case RBF: rbf_predict(h, m, ff, w, res); break;
	case SOM: som_predict(m, ff, res); break;
	default: free(ff); return;
	}
	free(ff);
	fire(h, features, res);
}

static void clear(void *h) { model *m = mdl(h, 0); if (m) { m->n = 0; m->nl = 0; free(m->w); m->w = NULL; } }

/* ---- self-organizing map ------------------------------------------------------------------- */

static void node_xy(model *m, int i, double *x, double *y)
{
	*x = i % m->width + (m->hex && (i / m->width) % 2 ? 0.5 : 0);
	*y = (i / m->width) * (m->hex ? sqrt(3) / 2 : 1);
}

/* The winning node: its index as the class, its X and Y as the results. */
static void som_predict(model *m, const double *f, void *res)
{
	double bd = INFINITY, xy[2];
	int i, b = 0;
	for (i = 0; i < m->n; i++) { double d = dist(f, m->x + i * m->nin, m->nin, NULL, NULL, 1); if (d < bd) { bd = d; b = i; } }
	node_xy(m, b, xy, xy + 1);
	set_results(res, xy, 2, b);
}

/* Kohonen's rule over Epochs passes, the neighbourhood radius and the learning rate shrinking; the
 * nodes (Width x Height, on a square or, with six NodeSides, a hexagonal grid) are then published
 * as Nodes.Items, Nodes.Rows.Items[].Items[] with X, Y and Weights.Items[]. */
static void som_train(void *h, const double *x, uint32_t r, uint32_t c)
{
	void *nodes = child(h, "Nodes"), *tr = child(h, "Training"), *rows = child(nodes, "Rows");
	int W = (int)prop_i(nodes, "Width", 20), H = (int)prop_i(nodes, "Height", 20), hex = prop_i(nodes, "NodeSides", 4) == 6;
	int ep = (int)prop_i(tr, "Epochs", 100), N = W * H, e, i, j, k, b;
	double lr0 = prop_d(tr, "LearningRate", 0.1), r0 = fmax(W, H) / 2.0, lam, rad = r0, *px, *py;
	model *m = mdl(h, SOM);
	char key[32];
	if (!x || r == 0 || c == 0 || N <= 0) return;
	lam = r0 > 1 ? ep / log(r0) : ep;
	if (m->n != N || m->nin != (int)c) {
		rs = 0x9E3779B97F4A7C15ULL;
		m->n = 0;
		for (i = 0; i < N; i++) {
			push(m, NULL, c, 0, NULL);
			for (k = 0; k < (int)c; k++) m->x[i * c + k] = x[(int)(rnd() * r) * c + k];
		}
	}
	m->width = W; m->hex = hex;
	px = malloc(sizeof(double) * N); py = malloc(sizeof(double) * N);
	for (i = 0; i < N; i++) node_xy(m, i, px + i, py + i);
	for (e = 0; e < ep; e++) {
		double lr = lr0 * exp(-(double)e / ep);
		rad = r0 * exp(-e / lam);
		for (j = 0; j < (int)r; j++) {
			const double *s = x + j * c;
			double bd = INFINITY;
			for (b = 0, i = 0; i < N; i++) { double d = dist(s, m->x + i * c, c, NULL, NULL, 1); if (d < bd) { bd = d; b = i; } }
			for (i = 0; i < N; i++) {
				double g2 = pow(px[i] - px[b], 2) + pow(py[i] - py[b], 2);
				if (g2 <= rad * rad)
					for (k = 0; k < (int)c; k++) m->x[i * c + k] += lr * exp(-g2 / (2 * rad * rad)) * (s[k] - m->x[i * c + k]);
			}
		}
	}
	set_d(nodes, "Radius", rad);
	set_i(nodes, "Count", N);
	set_i(rows, "Count", H);
	for (i = 0; i < N; i++) {
		void *row = child(rows, item(key, i / W)), *node = child(nodes, item(key, i)), *wt = child(node, "Weights");
		set_i(row, "Count", W);
		ix_set(row, item(key, i % W), &node, sizeof node, 'p');
		set_d(node, "X", px[i]); set_d(node, "Y", py[i]);
		set_i(wt, "Count", c);
		for (k = 0; k < (int)c; k++) set_d(wt, item(key, k), m->x[i * c + k]);
	}
	free(px); free(py);
}

/* ---- entry points ---------------------------------------------------------------------------- */

IXAPI void ILBasicClassifier_o_TILSimpleBasicClassifierTemplate_o_Method_o_Predict_o_ISLRealBuffer(void *h, void *f) { predict(h, f, NULL); }
IXAPI void ILKNearestNeighbor_o_TILKNearestNeighbor_o_Method_o_Predict_o_ISLRealBuffer_o_ISLRealBuffer(void *h, void *f, void *w) { predict(h, f, w); }
IXAPI void ILRadialBasisFunctionNetwork_o_TILRadialBasisFunctionNetwork_o_Method_o_Predict_o_ISLRealBuffer_o_ISLRealBuffer(void *h, void *f, void *w) { predict(h, f, w); }

IXAPI void ILBasicClassifier_o_TILTrainableBasicClassifier_o_Method_o_Train_o_ISLRealBufferArray_o_ISLRealBuffer_o_Boolean(void *h, void *x, void *y, int32_t u) { if (kind_of(h) > NN) train_set(h, kind_of(h), x, NULL, y, u); }
IXAPI void ILKNearestNeighbor_o_TILKNearestNeighbor_o_Method_o_Train_o_ISLRealBufferArray_o_ISLRealBuffer_o_Boolean(void *h, void *x, void *y, int32_t u) { train_set(h, KNN, x, NULL, y, u); }
IXAPI void ILKNearestNeighbor_o_TILKNearestNeighbor_o_Method_o_Train_o_ISLRealBufferArray_o_ISLRealBufferArray_o_ISLRealBuffer_o_Boolean(void *h, void *x, void *w, void *y, int32_t u) { train_set(h, KNN, x, w, y, u); }
IXAPI void ILKNearestNeighbor_o_TILKNearestNeighbor_o_Method_o_Train_o_ISLRealBuffer_o_Real(void *h, void *x, double c) { train_one(h, KNN, x, NULL, c); }
IXAPI void ILKNearestNeighbor_o_TILKNearestNeighbor_o_Method_o_Train_o_ISLRealBuffer_o_ISLRealBuffer_o_Real(void *h, void *x, void *w, double c) { train_one(h, KNN, x, w, c); }
IXAPI void ILNaiveBayes_o_TILNaiveBayes_o_Method_o_Train_o_ISLRealBufferArray_o_ISLRealBuffer_o_Boolean(void *h, void *x, void *y, int32_t u) { train_set(h, NB, x, NULL, y, u); }
IXAPI void ILRadialBasisFunctionNetwork_o_TILRadialBasisFunctionNetwork_o_Method_o_Train_o_ISLRealBufferArray_o_ISLRealBuffer_o_Boolean(void *h, void *x, void *y, int32_t u) { train_set(h, RBF, x, NULL, y, u); }
IXAPI void ILRadialBasisFunctionNetwork_o_TILRadialBasisFunctionNetwork_o_Method_o_Train_o_ISLRealBufferArray_o_ISLRealBufferArray_o_ISLRealBuffer_o_Boolean(void *h, void *x, void *w, void *y, int32_t u) { train_set(h, RBF, x, w, y, u); }
IXAPI void ILRadialBasisFunctionNetwork_o_TILRadialBasisFunctionNetwork_o_Method_o_Train_o_ISLRealBuffer_o_Real(void *h, void *x, double c) { train_one(h, RBF, x, NULL, c); }
IXAPI void ILRadialBasisFunctionNetwork_o_TILRadialBasisFunctionNetwork_o_Method_o_Train_o_ISLRealBuffer_o_ISLRealBuffer_o_Real(void *h, void *x, void *w, double c) { train_one(h, RBF, x, w, c); }

IXAPI void ILSelfOrganizingMap_o_TILSelfOrganizingMap_o_Method_o_Train_o_ISLRealBufferArray(void *h, void *x) { uint32_t r, c; double *d = mat(x, &r, &c); som_train(h, d, r, c); }
IXAPI void ILSelfOrganizingMap_o_TILSelfOrganizingMap_o_Method_o_Train_o_ISLRealBuffer(void *h, void *x) { uint32_t n; double *d = vec(x, &n); som_train(h, d, 1, n); }

IXAPI void ILBasicClassifier_o_TILSimpleBasicClassifier_o_Method_o_Clear(void *h) { clear(h); }
IXAPI void ILKNearestNeighbor_o_TILKNearestNeighbor_o_Method_o_Clear(void *h) { clear(h); }
IXAPI void ILNaiveBayes_o_TILNaiveBayes_o_Method_o_Clear(void *h) { clear(h); }
IXAPI void ILRadialBasisFunctionNetwork_o_TILRadialBasisFunctionNetwork_o_Method_o_Clear(void *h) { clear(h); }
IXAPI void ILNeuralNetwork_o_TILNeuralNetwork_o_Method_o_Clear(void *h) { clear(h); }
IXAPI void ILSelfOrganizingMap_o_TILSelfOrganizingMap_o_Method_o_Clear(void *h) { clear(h); }
